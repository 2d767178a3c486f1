namespace DistributeCompany
{
    /// <summary>
    /// Sellers, whom the company buys from: name, phone.
    /// </summary>
    public class Seller_Frm : Edit_Frm
    {
        public Seller_Frm() : base("Seller", "تعریف فروشندگان")
        {
        }
    }
}
