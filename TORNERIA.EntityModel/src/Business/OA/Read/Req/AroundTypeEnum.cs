/*
 * Keys an OA read request can filter around, valued 1 to 5, so 0 has no name.
 */
namespace TORNERIA.EntityModel.Business.OA.Read.Req
{
    public enum AroundTypeEnum
    {
        CardCode=1,
        CntctCode=2,
        PrjCode=3,
        RoleId = 4,
        DeptCode = 5
    }
}
