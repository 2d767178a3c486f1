namespace DistributeCompany
{
    /// <summary>
    /// Users of the program: name, password.
    /// </summary>
    public class Newuser_Frm : Edit_Frm
    {
        public Newuser_Frm() : base("User", "فرم مدیریت کاربران")
        {
        }
    }
}
