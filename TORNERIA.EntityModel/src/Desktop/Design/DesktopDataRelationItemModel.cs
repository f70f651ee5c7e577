namespace TORNERIA.EntityModel.Desktop.Design
{
    /// <summary>
    /// 数据关系详情
    /// </summary>
    public class DesktopDataRelationItemModel
    {
        /// <summary>
        /// 数据关系名
        /// </summary>
        public string RelationName { get; set; }
        /// <summary>
        /// 父表名
        /// </summary>
        public string ParentTableName { get; set; }
        /// <summary>
        /// 子表名
        /// </summary>
        public string ChildTableName { get; set; }
    }
}
