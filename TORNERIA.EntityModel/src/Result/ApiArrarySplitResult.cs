/*
 * Wraps one page of a time-keyed list, saying whether reading is over and which timestamp to send
 * to fetch the next page. The request-based constructor derives both from the returned items and
 * the query direction.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Mail.Req;

namespace TORNERIA.EntityModel.Result
{
    public class ApiArrarySplitResult<T> : ApiResult
    {
        public ApiArrarySplitResult() { }
        public ApiArrarySplitResult(int code, string msg) : base(code, msg) { }
        public ApiArrarySplitResult(List<T> result, bool readOver)
        {
            Result = result;
            ReadOver = readOver;
        }

        public ApiArrarySplitResult(List<T> result, ListSplitReqModel req, DateTimeOffset? resFirstTime, DateTimeOffset? resLastTime)
        {
            Result = result;
            // A null result counts as zero items.
            PageSize = result?.Count ?? 0;
            // Example: request size 20 with 12 returned gives ReadOver true, while exactly 20
            // returned reports more.
            ReadOver = PageSize < req.PageSize;
            SplitDirect = req.SplitDirect;
            // Both bounds are needed, or NextSplitTime stays null.
            if (resFirstTime != null && resLastTime != null)
            {
                if (req.SplitTime == null)
                {
                    NextSplitTime = resLastTime; //首页 下一页
                }
                else
                {
                    if (req.SplitDirect == SplitDirectType.Down)
                    {
                        NextSplitTime = resLastTime; //正序查 取 末尾时间
                    }
                    else
                    {
                        NextSplitTime = resFirstTime;//倒序查 下一段是之前的数据，取 开头时间
                    }
                }
            }
        }

        public List<T> Result { get; set; }

        public DateTimeOffset? NextSplitTime { get; set; }

        public SplitDirectType SplitDirect { get; set; }

        public int PageSize { get; set; }

        public bool ReadOver { get; set; }

        /// <summary>
        /// Each access builds a new instance with a null Result.
        /// </summary>
        public static ApiArrarySplitResult<T> NoData => new ApiArrarySplitResult<T> { ReadOver = true };
    }
}
