/*
 * Paged request for followed items, narrowed by order type and message type.
 */
using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Param.ListReq;

namespace TORNERIA.EntityModel.Business.OA.Follow.ReqRsp
{
    public class ConcernListSlipReqModel : ListSlipReqModel
    {
        public OAOrderType OrderType { get; set; }
        public MessageType MessageType { get; set; }
    }
}
