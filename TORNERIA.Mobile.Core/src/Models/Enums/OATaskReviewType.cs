/*
 * Score is 1, Continue is 2 and Comment is 3.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OATaskReviewType
    {
        Score = 1,
        Continue, //继续，未完成
        Comment,
    }
}
