/*
 * Token response data: a token, an API prefix and EntCode, a public field Json.NET still reads.
 */
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.ExternalCall
{
    /// <summary>
    /// 全电数据云apitoken返回
    /// </summary>
    public class EleCloudTokenRespModel
    {
        public string EntCode;
        public string Token { get; set; }
        public string ApiPrefix { get; set; }
    }
}
