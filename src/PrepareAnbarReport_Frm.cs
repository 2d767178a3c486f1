namespace DistributeCompany
{
    /// <summary>
    /// The slip of a supply: supplier, product, count.
    /// </summary>
    public class PrepareAnbarReport_Frm : Report_Frm
    {
        public PrepareAnbarReport_Frm() : base("حواله تامین کالا برای انبار", "شماره تامین", n => Db.Slip("Preparation", "No", n, "Prepare", "Cala", "Count"))
        {
        }
    }
}
