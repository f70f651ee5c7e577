/*
 * Base result of an API call: an integer status Code and a message Msg. The parameterless
 * constructor leaves Code at 0, which the class comment reads as success.
 */
namespace TORNERIA.EntityModel.Result
{
    /// <summary>
    /// 接口返回: Code 为 0 表示成功, -100 表示登录失效
    /// </summary>
    public class ApiResult
    {
        public ApiResult()
        {
        }

        public ApiResult(int code)
        {
            Code = code;
        }

        public ApiResult(int code, string msg)
        {
            Code = code;
            Msg = msg;
        }

        public int Code { get; set; }

        public string Msg { get; set; }
    }
}
