namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 向服务器发起数据操作存储过程的请求参数-查询多表-通过QueryID切换查询不同的SQL
    /// </summary>
    public class PostExecuteDataModel : QueryParamValueModel
    {
        /// <summary>
        /// 查询SQL语句
        /// </summary>
        public string QString { get; set; }
        /// <summary>
        /// 查询id
        /// </summary>
        public string QueryID { get; set; }
    }
}
