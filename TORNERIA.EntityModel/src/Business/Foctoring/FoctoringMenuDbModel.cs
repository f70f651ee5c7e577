using TORNERIA.EntityModel.Enums.Foctoring;

namespace TORNERIA.EntityModel.Business.Foctoring
{
    /// <summary>
    /// 菜单表与数据库的模型
    /// </summary>
    [TableInfo("T_BLMS")]
    public class FoctoringMenuDbModel
    {
        /// <summary>
        /// 菜单代码
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int MenuCode { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>
        public string MenuName { get; set; }

        /// <summary>
        /// 菜单第一个获取的列表
        /// </summary>
        public string QID { get; set; }

        /// <summary>
        /// 菜单第一个详情获取
        /// </summary>
        public string DetailQID { get; set; }

        /// <summary>
        /// 菜单第二个获取的列表
        /// </summary>
        public string QID2 { get; set; }

        /// <summary>
        /// 菜单第二个详情获取
        /// </summary>
        public string DetailQID2 { get; set; }

        /// <summary>
        /// 排序ID
        /// </summary>
        public int? SortID { get; set; }

        /// <summary>
        /// 菜单定义角色
        /// </summary>
        public string RoleIDs { get; set; }
    }
}
