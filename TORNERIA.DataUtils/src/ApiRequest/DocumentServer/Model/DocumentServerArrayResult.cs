/*
 * Reply wrapping a list of results, one per item, on top of Code and Msg.
 */
using System.Collections.Generic;

namespace TORNERIA.DataUtils.ApiRequest.DocumentServer.Model
{
    /// <summary> 文档服务器返回 - 多个结果 </summary>
    public class DocumentServerArrayResult<T> : ApiRespModel
    {
        public DocumentServerArrayResult()
        {
        }

        public DocumentServerArrayResult(int code, string msg) : base(code, msg)
        {
        }

        /// <summary>
        /// Starts empty, so callers can Add without a null check.
        /// </summary>
        public List<T> Result { get; set; } = new List<T>();
    }
}
