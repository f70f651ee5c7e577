/*
 * Reply types run from None at 0 to CreateOrder at 7. ApproveAgree, ApproveDisagree and
 * JournalScore are aliases of Agree, Refuse and Score.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAReplyTypeEnum
    {
        None,
        Comment,
        Agree,
        Refuse,
        Score,
        Abstain,
        ApproveTransfer,
        CreateOrder,
        ApproveAgree = Agree,
        ApproveDisagree = Refuse,
        JournalScore = Score,
    }
}
