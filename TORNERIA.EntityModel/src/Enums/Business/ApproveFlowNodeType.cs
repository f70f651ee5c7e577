/*
 * Approval flow node kinds; Start is 0, so an unset node reads as Start.
 */
namespace TORNERIA.EntityModel.Enums.Business
{
    public enum ApproveFlowNodeType
    {
        Start = 0,
        Stage = 1,
        IFElse = 2,
        End = 3,
        Line = 4
    }
}
