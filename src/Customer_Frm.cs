namespace DistributeCompany
{
    /// <summary>
    /// Customers: name, phone, address.
    /// </summary>
    public class Customer_Frm : Edit_Frm
    {
        public Customer_Frm() : base("Customer", "تعریف مشتریان")
        {
        }
    }
}
