namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 向服务器发起数据操作存储过程的请求参数-查询Table-QueryID为查询表名
    /// </summary>
    public class PostExecuteQueryParamModel : QueryParamValueModel
    {
        /// <summary>
        /// 分页模型
        /// </summary>
        public DataTableModel PageIndex { get; set; }

        /// <summary>
        /// 强制读主库
        /// </summary>
        public bool IsForceReadMaster { get; set; }
    }
}
