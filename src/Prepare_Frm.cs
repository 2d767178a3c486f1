namespace DistributeCompany
{
    /// <summary>
    /// Suppliers: name, phone.
    /// </summary>
    public class Prepare_Frm : Edit_Frm
    {
        public Prepare_Frm() : base("Prepare", "تعریف تامین کنندگان کالا")
        {
        }
    }
}
