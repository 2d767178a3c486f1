namespace DistributeCompany
{
    /// <summary>
    /// Products that customers return to the warehouse.
    /// </summary>
    public class BackCala_Frm : Edit_Frm
    {
        public BackCala_Frm() : base("BackCala", "مرجوعی کالا به انبار")
        {
        }
    }
}
