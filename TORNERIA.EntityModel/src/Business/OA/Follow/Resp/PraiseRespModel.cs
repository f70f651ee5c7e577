/*
 * Praise response that reuses every praise record field unchanged.
 */
namespace TORNERIA.EntityModel.Business.OA.Follow.Resp
{
    public class PraiseRespModel : PraiseDbModel
    {
    }
}
