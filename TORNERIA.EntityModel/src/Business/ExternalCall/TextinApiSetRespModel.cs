/*
 * Holds the app ID and secret code used to configure TextIn calls.
 */
namespace TORNERIA.EntityModel.Business.ExternalCall
{
    /// <summary>
    /// TextIn接口配置
    /// </summary>
    public class TextinApiSetRespModel
    {
        public string appId { get; set; }
        public string secretCode { get; set; }
    }
}
