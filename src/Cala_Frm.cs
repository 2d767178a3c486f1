namespace DistributeCompany
{
    /// <summary>
    /// Products: name, group picked from the groups, price.
    /// </summary>
    public class Cala_Frm : Edit_Frm
    {
        public Cala_Frm() : base("Cala", "تعریف کالا")
        {
        }
    }
}
