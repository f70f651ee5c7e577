namespace TORNERIA.EntityModel.Config.Permission
{
    /// <summary>
    /// 角色权限表T_OPRP对应的数据库实体模型
    /// </summary>
    [TableInfo("T_OPRP")]
    public class RolePermissionDbModel
    {
        /// <summary>
        /// 用户角色ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int RoleID { get; set; }

        /// <summary>
        /// 权限类别（模块,菜单,表,字段,编码）
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string PurCode { get; set; }

        /// <summary>
        /// 权限属性取值(按位或操作)
        /// </summary>
        public int Purview { get; set; }
    }
}
