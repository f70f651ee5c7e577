namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OACommentShowReviewType
    {
        /// <summary>
        /// Explicitly starts at 0, so Comment is the default.
        /// </summary>
        Comment = 0, //评论
        Scroe, //评分
        Approve, //审批
        CounterSign, //更改审批人
        Report, //报表
    }
}
