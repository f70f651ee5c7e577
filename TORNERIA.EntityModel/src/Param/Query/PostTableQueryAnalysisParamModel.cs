namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 表查询分析参数
    /// </summary>
    public class PostTableQueryAnalysisParamModel : QueryParamValueModel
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
        /// 过滤条件
        /// </summary>
        public string Condition { get; set; }
        /// <summary>
        /// 分组字段
        /// </summary>
        public string[] GroupFields { get; set; }
    }
}
