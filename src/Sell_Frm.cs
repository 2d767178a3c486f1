namespace DistributeCompany
{
    /// <summary>
    /// Invoice lines of buying (Buy checked) and selling, a factor number shared by the lines of one factor.
    /// </summary>
    public class Sell_Frm : Edit_Frm
    {
        public Sell_Frm() : base("Sell", "خرید / فروش کالا")
        {
        }
    }
}
