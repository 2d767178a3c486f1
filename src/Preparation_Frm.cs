namespace DistributeCompany
{
    /// <summary>
    /// Supply lines for the warehouse, a supply number shared by the lines of one supply.
    /// </summary>
    public class Preparation_Frm : Edit_Frm
    {
        public Preparation_Frm() : base("Preparation", "تامین کالا برای انبار")
        {
        }
    }
}
