namespace DistributeCompany
{
    /// <summary>
    /// The invoice of a factor: lines with price and line total, and the total.
    /// </summary>
    public class FactorAnbarReport_Frm : Report_Frm
    {
        public FactorAnbarReport_Frm() : base("فاکتور خرید / فروش", "شماره فاکتور", Db.Factor)
        {
        }
    }
}
