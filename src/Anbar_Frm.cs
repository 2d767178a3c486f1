namespace DistributeCompany
{
    /// <summary>
    /// Stock on hand of each product.
    /// </summary>
    public class Anbar_Frm : Report_Frm
    {
        public Anbar_Frm() : base("انبار شرکت", null, n => Db.Stock())
        {
        }
    }
}
