namespace DistributeCompany
{
    /// <summary>
    /// Distribution officers: name, phone.
    /// </summary>
    public class Officer_Frm : Edit_Frm
    {
        public Officer_Frm() : base("Officer", "تعریف مامورهای پخش")
        {
        }
    }
}
