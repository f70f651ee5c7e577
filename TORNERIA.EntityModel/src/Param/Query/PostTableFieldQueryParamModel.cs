using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 向服务器发起表字段查询的请求参数-查询表的下列字段（表名，字段名，条件，返回类型）
    /// </summary>
    public class PostTableFieldQueryParamModel : QueryParamValueModel
    {
        /// <summary>
        /// 查询表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 查询字段名
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// 过滤条件
        /// </summary>
        public string Condition { get; set; }
        /// <summary>
        /// 返回值类型
        /// </summary>
        public FieldType ResultType { get; set; }
        /// <summary>
        /// 字段查询结果类型
        /// </summary>
        public QueryFieldValueType FieldValueType { get; set; }
    }
}
