/*
 * Request for one time-split slice of a list; PageSize is 20 unless the caller sets it.
 */
using System;

namespace TORNERIA.EntityModel.Business.Mail.Req
{
    /// <summary>
    /// 按时间分段的列表请求; SplitTime 为空表示首段
    /// </summary>
    public class ListSplitReqModel
    {
        public DateTimeOffset? SplitTime { get; set; }

        public SplitDirectType SplitDirect { get; set; }

        public int PageSize { get; set; } = 20;
    }
}
