/*
 * Normal is 1 and Comment is 2.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAScoreReviewType
    {
        Normal = 1,
        Comment,
    }
}
