/*
 * Request for the comments on several documents of one order type, filtered by a list of
 * reply-type values.
 */
using TORNERIA.EntityModel.Enums.OA;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Comment.Req
{
    public class CommentListReqModel
    {
        public OAOrderType OrderType { get; set; }
        public List<long> DocEntries { get; set; }
        /// <summary>
        /// 回复类型;0原始1回复2修稿
        /// </summary>
        public List<long> ReportIDs { get; set; }
    }
}
