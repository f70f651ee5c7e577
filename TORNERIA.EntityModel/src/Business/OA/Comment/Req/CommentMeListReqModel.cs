/*
 * Paged list request that names a target user through TargetUserSign.
 */
using TORNERIA.EntityModel.Param.ListReq;

namespace TORNERIA.EntityModel.Business.OA.Comment.Req
{
    public class CommentMeListReqModel : ListSlipReqModel
    {
        public long TargetUserSign { get; set; }
    }
}
