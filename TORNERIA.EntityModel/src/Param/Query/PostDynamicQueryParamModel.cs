namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 向服务器发起数据查询的请求参数-动态多表高级查询
    /// </summary>
    public class PostDynamicQueryParamModel : QueryParamValueModel
    {
        /// <summary>
        /// 高级查询条件
        /// </summary>
        public PostQueryParamModel QueryCondition { get; set; }
    }
}
