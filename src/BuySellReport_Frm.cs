namespace DistributeCompany
{
    /// <summary>
    /// Every factor, one row each, with its total.
    /// </summary>
    public class BuySellReport_Frm : Report_Frm
    {
        public BuySellReport_Frm() : base("لیست خرید / فروش ها", null, n => Db.BuySell())
        {
        }
    }
}
