/*
 * Reply wrapping a single payload of type T on top of Code and Msg.
 */
namespace TORNERIA.DataUtils.ApiRequest.DocumentServer.Model
{
    /// <summary> 文档服务器返回 - 单个结果 </summary>
    public class DocumentServerItemResult<T> : ApiRespModel
    {
        public DocumentServerItemResult()
        {
        }

        public DocumentServerItemResult(int code, string msg) : base(code, msg)
        {
        }

        /// <summary>
        /// Leaves Code at 0, so a result built this way reads as success.
        /// </summary>
        public DocumentServerItemResult(T result)
        {
            Result = result;
        }

        public T Result { get; set; }
    }
}
