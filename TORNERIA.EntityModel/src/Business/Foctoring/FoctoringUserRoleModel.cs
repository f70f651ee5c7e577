/*
 * Maps an external user to a role in table T_EPRU, with both columns marked as parts of the
 * primary key.
 */
namespace TORNERIA.EntityModel.Business.Foctoring
{
    [TableInfo("T_EPRU")]
    public class FoctoringUserRoleModel
    {
        /// <summary>
        /// 外部用户标识
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int OutUserSign { get; set; }
        /// <summary>
        /// 角色ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int RoleID { get; set; }
    }
}
