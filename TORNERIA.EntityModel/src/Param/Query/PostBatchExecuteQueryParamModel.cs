namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 向服务器发起数据操作存储过程的请求参数-批量查询-通过QueryID和TableName分别设置QueryID列表、TableName列表
    /// </summary>
    public class PostBatchExecuteQueryParamModel : QueryParamValueModel
    {
        /// <summary>
        /// 查询id
        /// </summary>
        public string QueryID { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
    }
}
