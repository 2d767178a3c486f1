namespace DistributeCompany
{
    /// <summary>
    /// The warehouse slip of a factor: product and count, no prices.
    /// </summary>
    public class OutputAnbarReport_Frm : Report_Frm
    {
        public OutputAnbarReport_Frm() : base("حواله به انبار", "شماره فاکتور", n => Db.Slip("Sell", "FactorNo", n, "Cala", "Count"))
        {
        }
    }
}
