namespace TORNERIA.DataUtils.Models
{
    /// <summary> HTTP 请求方式 </summary>
    public enum RequestType
    {
        GET = 0,
        GetRequest = GET,
        POST = 1,
        Post = POST,
        DELETE = 2,
    }
}
