/*
 * Report is 1 and Comment is 2.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAReportReviewType
    {
        Report = 1, //报表
        Comment, //评论
    }
}
