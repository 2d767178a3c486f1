/*
 * Editing form over the Group table, whose names fill products' Group column.
 */
namespace DistributeCompany
{
    /// <summary>
    /// Product groups.
    /// </summary>
    public class Group_Frm : Edit_Frm
    {
        /// <summary>
        /// Group names must be present and unique, but Db.Save alone checks this.
        /// </summary>
        public Group_Frm() : base("Group", "تعریف گروه کالا")
        {
        }
    }
}
