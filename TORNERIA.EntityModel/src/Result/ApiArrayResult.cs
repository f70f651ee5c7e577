/*
 * Wraps list results in an API result with a status code. The slip variants add cursor-style
 * paging data: PageSize counts the items returned, ReadOver is true when fewer came back than the
 * request asked for, and DataPoint is the next cursor. DataPoint is taken from the first or last
 * timestamp of the returned data, chosen by the request's IsGetNew flag and whether the request
 * already carried a DataPoint. SlipReadOverExtResult adds a LocalDataOptType to that shape, and
 * both slip types offer a ready-made, finished, empty result.
 */
using TORNERIA.DataUtils.Utils;
using TORNERIA.EntityModel.Param.ListReq;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Result
{
    public class ApiArrayResult<T> : ApiResult
    {
        /// <summary>
        /// Starts as an empty list so instances built without data never expose null; the
        /// data-taking constructors replace it with whatever they are given, null included.
        /// </summary>
        public List<T> Result { get; set; } = new List<T>();
        public ApiArrayResult() : base(0)
        {
        }

        public ApiArrayResult(int code) : base(code)
        {
        }

        public ApiArrayResult(int code, string msg) : base(code, msg)
        {
        }

        /// <summary>
        /// Keeps the caller's list as given rather than copying it, so later changes to that list
        /// show up in the result.
        /// </summary>
        public ApiArrayResult(List<T> data) : base(0, "")
        {
            Result = data;
        }

        public ApiArrayResult(int code, List<T> data) : base(code)
        {
            Result = data;
        }
    }
    public class ApiArraySlipResult<T> : ApiArrayResult<T>
    {
        public ApiArraySlipResult() : base()
        {
        }
        public ApiArraySlipResult(int code, string msg) : base(code, msg)
        {
        }
        /// <summary>
        /// 仅用于指定是否读完，高频无数据点场景
        /// </summary>
        /// <param name="result"></param>
        /// <param name="readOver"></param>
        public ApiArraySlipResult(List<T> result, bool readOver)
        {
            Result = result;
            this.ReadOver = readOver;
        }
        public ApiArraySlipResult(List<T> result, ListSlipReqModel post, DateTimeOffset? resFirstDate, DateTimeOffset? resLastDate) : base(result)
        {
            // PageSize is the count actually returned, not the count requested; a null list counts
            // as 0.
            PageSize = (result?.Count ?? 0);
            // post must not be null. For example, if the request asked for 20 and 7 came back,
            // ReadOver is true; if exactly 20 came back it is false, and only the next call that
            // returns fewer marks the end.
            ReadOver = PageSize < post.PageSize;
            // Both timestamps are needed to pick a cursor; if either is missing, DataPoint keeps
            // its default of 0.
            if (resFirstDate.HasValue && resLastDate.HasValue)
            {
                DataPoint = DataPointInit(post, resFirstDate.Value, resLastDate.Value);
            }
        }
        /// <summary>
        /// 请求数据数
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 是否读完
        /// </summary>
        public bool ReadOver { get; set; }
        /// <summary>
        /// 数据点
        /// </summary>
        public long DataPoint { get; set; }
        /// <summary>
        /// 计算数据点
        /// </summary>
        /// <returns></returns>
        private long DataPointInit(ListSlipReqModel post, DateTimeOffset resFirstDate, DateTimeOffset resLastDate)
        {
            // Starts at the Unix epoch, which is kept when IsGetNew is false and post.DataPoint is
            // 0, or when post.DataPoint is negative, and then leads to a return value of 0.
            DateTimeOffset GetDataPointMS = new(1970, 1, 1, 0, 0, 0, TimeSpan.Zero);
            if (post.IsGetNew && post.DataPoint == 0)
            {
                GetDataPointMS = resLastDate;
            }
            else if (!post.IsGetNew && post.DataPoint > 0)
            {
                GetDataPointMS = resLastDate;
            }
            else if (post.IsGetNew && post.DataPoint > 0)
            {
                GetDataPointMS = resFirstDate;
            }
            // Converts to Unix milliseconds only when the chosen instant is later than
            // DateTimeExtends.MinValue, otherwise 0; for example, a last date one second after the
            // epoch yields 1000.
            return GetDataPointMS.CompareTo(DateTimeExtends.MinValue) > 0 ? GetDataPointMS.ToUnixTimeMilliseconds() : 0;
        }
        /// <summary>
        /// Same as the DateTimeOffset constructor, but the timestamps arrive already in
        /// milliseconds.
        /// </summary>
        public ApiArraySlipResult(List<T> data, ListSlipReqModel post, long? resFirstDateMS, long? resLastDateMS) : base(data)
        {
            PageSize = (data?.Count ?? 0);
            ReadOver = PageSize < post.PageSize;
            if (resFirstDateMS.HasValue && resLastDateMS.HasValue)
            {
                DataPoint = DataPointInit(post, resFirstDateMS.Value, resLastDateMS.Value);
            }
        }
        /// <summary>
        /// Follows the same three cases as the DateTimeOffset overload. For example, with IsGetNew
        /// true, post.DataPoint 500, first 1200 and last 900, the first value is chosen and 1200 is
        /// returned; any chosen value of 0 or below yields 0.
        /// </summary>
        public long DataPointInit(ListSlipReqModel post, long resFirstDateMS, long resLastDateMS)
        {
            var GetDataPointMS = 0L;
            if (post.IsGetNew && post.DataPoint == 0)
            {
                GetDataPointMS = resLastDateMS;
            }
            else if (!post.IsGetNew && post.DataPoint > 0)
            {
                GetDataPointMS = resLastDateMS;
            }
            else if (post.IsGetNew && post.DataPoint > 0)
            {
                GetDataPointMS = resFirstDateMS;
            }
            return GetDataPointMS.CompareTo(0L) > 0 ? GetDataPointMS : 0L;
        }
        /// <summary>
        /// Builds a new instance on each read, so callers may change it freely: code 0, an empty
        /// list, PageSize 0 and ReadOver true.
        /// </summary>
        public static ApiArraySlipResult<T> NoData
        {
            get
            {
                return new ApiArraySlipResult<T>()
                {
                    ReadOver = true,
                };
            }
        }
    }
    /// <summary>
    /// A slip result that also carries a LocalDataOptType; what that value means is set by its
    /// enum.
    /// </summary>
    public class SlipReadOverExtResult<T> : ApiArraySlipResult<T>
    {
        public TORNERIA.EntityModel.Enums.General.LocalDataOptType LocalDataOptType { get; set; }
        /// <summary>
        /// Same as NoData but typed as the extended result; LocalDataOptType is left at its
        /// default.
        /// </summary>
        public static SlipReadOverExtResult<T> ExtNoData
        {
            get
            {
                return new SlipReadOverExtResult<T>()
                {
                    ReadOver = true,
                };
            }
        }
    }
}
