/*
 * Extends the query name save request (QueryID, Name) with a numeric query type.
 */
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Config.Query.Req
{
    public class QuerySaveReqModel:QueryNameSaveReqModel
    {
        /// <summary>
        /// 查询类型
        /// </summary>
        public int QType { get; set; }
    }
}
