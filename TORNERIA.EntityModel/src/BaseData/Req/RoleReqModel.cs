/*
 * Declares an empty role request class with no members of its own.
 */
namespace TORNERIA.EntityModel.BaseData.Req
{
    public class RoleReqModel
    {
    }
}
