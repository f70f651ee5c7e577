/*
 * Paged comment-list request for a single document of one order type, adding a DataEnd value to
 * the inherited slip paging fields.
 */
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Param.ListReq;

namespace TORNERIA.EntityModel.Business.OA.Comment.Req
{
    public class CommentListSlipReqModel : ListSlipReqModel
    {
        public OAOrderType OrderType { get; set; }
        /// <summary>
        /// 评论中的DocEntry指MessageID,如果使用指代正常意义的DocEntry则删除本属性
        /// </summary>
        public long DocEntry { get; set; }

        public long DataEnd { get; set; }
    }
}
