/*
 * Base reply envelope: a numeric Code and message Msg, which the result types extend with their
 * payload.
 */
namespace TORNERIA.DataUtils.ApiRequest.DocumentServer.Model
{
    /// <summary> 文档服务器返回: Code 为 0 表示成功 </summary>
    public class ApiRespModel
    {
        public ApiRespModel()
        {
        }

        /// <summary>
        /// Used for locally built failures, such as DocumentServerHelper's 1004 results.
        /// </summary>
        public ApiRespModel(int code, string msg)
        {
            Code = code;
            Msg = msg;
        }

        public int Code { get; set; }

        public string Msg { get; set; }
    }
}
