namespace DistributeCompany
{
    /// <summary>
    /// The stock list as a report.
    /// </summary>
    public class AnbarReport_Frm : Report_Frm
    {
        public AnbarReport_Frm() : base("لیست موجودی انبار", null, n => Db.Stock())
        {
        }
    }
}
