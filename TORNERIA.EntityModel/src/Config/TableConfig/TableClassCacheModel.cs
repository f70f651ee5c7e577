namespace TORNERIA.EntityModel.Config.TableConfig
{
    /// <summary>
    /// 表格分类缓存模型
    /// </summary>
    public class TableClassCacheModel
    {
        /// <summary>
        /// 分类ID
        /// </summary>
        public int ClassID { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// 父类ID
        /// </summary>
        public int ParentID { get; set; }

        /// <summary>
        /// 是否是SBO分类
        /// </summary>
        public bool IsSys { get; set; }

        /// <summary>
        /// 是否允许本类目下面创建表格
        /// </summary>
        public bool CanAddTable { get; set; }
    }
}
