/*
 * The review choices Agree, Refuse and Comment are numbered 1 to 3.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAApproveReviewType
    {
        Agree = 1,
        Refuse,
        Comment,
    }
}
