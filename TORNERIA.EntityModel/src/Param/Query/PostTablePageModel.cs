namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 表名分页查询参数
    /// </summary>
    public class PostTablePageModel : QueryParamValueModel
    {
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 查询字段名
        /// </summary>
        public string[] Fields { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public string OrderBy { get; set; }
        /// <summary>
        /// 过滤条件
        /// </summary>
        public string Condition { get; set; }
        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 当前页
        /// </summary>
        public int CurrentPage { get; set; }
    }
}
