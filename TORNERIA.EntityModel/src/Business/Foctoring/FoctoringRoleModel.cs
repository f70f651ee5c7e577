namespace TORNERIA.EntityModel.Business.Foctoring
{
    /// <summary>
    /// Role lookup per solution; the key is RoleID alone, so IDs never repeat across solutions.
    /// </summary>
    [TableInfo("T_EPRE")]
    public class FoctoringRoleModel
    {
        /// <summary>
        /// ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int RoleID { get; set; }

        /// <summary>
        /// 方案ID
        /// </summary> 
        public int SolutionID { get; set; }

        /// <summary>
        /// 角色名称
        /// </summary>
        public string RoleName { get; set; }
    }
}
