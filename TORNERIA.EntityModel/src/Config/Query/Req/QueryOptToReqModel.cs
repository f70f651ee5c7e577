/*
 * Requests carrying a destination class ID with lists of source class and query IDs, and a query's
 * ID with its new name.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Query.Req
{
    public class QueryOptToReqModel
    {
        public int DestClassID { get; set; }
        public List<int> SrcClassIDs { get; set; }
        public List<string> SrcQueryIDs { get; set; }
    }

    /// <summary>
    /// 保存查询名称
    /// </summary>
    public class QueryNameSaveReqModel
    {
        public string QueryID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
    }
}
