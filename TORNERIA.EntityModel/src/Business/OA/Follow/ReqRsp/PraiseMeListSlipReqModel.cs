/*
 * Paged request that adds nothing to the inherited slip fields; only its type name sets it apart.
 */
using TORNERIA.EntityModel.Param.ListReq;

namespace TORNERIA.EntityModel.Business.OA.Follow.ReqRsp
{
    public class PraiseMeListSlipReqModel : ListSlipReqModel
    {
    }
}
