/*
 * Short-backed branch distribution basis: by user is 1, by dept is 2, by role is 3, with no member
 * at 0.
 */
namespace TORNERIA.EntityModel.Enums.Business.Manage
{
    public enum BranchDistributeType : short
    {
        ByUser=1,
        ByDept=2,
        ByRole=3
    }
}
