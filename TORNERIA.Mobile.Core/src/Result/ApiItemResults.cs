using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.General;

namespace TORNERIA.EntityModel.Result
{
    /// <summary>
    /// Envelope with one result.
    /// </summary>
    public class ApiItemResult<T> : ApiResult
    {
        public T Result { get; set; }
    }

    /// <summary>
    /// Envelope with one page of a list.
    /// </summary>
    public class ApiItemPageResult<T> : ApiResult
    {
        public List<T> Result { get; set; }
        public int CurrentPage { get; set; }
        public int TotalPage { get; set; }
        public int PageSize { get; set; }
        public bool ReadOver { get; set; }
    }

    /// <summary>
    /// Envelope with one page of a single result (e.g. an HTML report page).
    /// </summary>
    public class ApiSingleItemPageResult<T> : ApiResult
    {
        public T Result { get; set; }
        public int CurrentPage { get; set; }
        public int TotalPage { get; set; }
    }

    /// <summary>
    /// Sync envelope: the data changed since the sent time, and the time to send next.
    /// </summary>
    public class DataSyncItemResult<T> : ApiResult
    {
        public T Result { get; set; }
        public long LastModifyTime { get; set; }
    }

    public class DataSyncArrayResult<T> : ApiResult
    {
        public List<T> Result { get; set; }
        public long LastModifyTime { get; set; }
        public LocalDataOptType LocalDataOptType { get; set; }
    }

    public class DataSyncItemPageResult<T> : ApiResult
    {
        public List<T> Result { get; set; }
        public long TotalPage { get; set; }
        public long LastModifyTime { get; set; }
    }
}
