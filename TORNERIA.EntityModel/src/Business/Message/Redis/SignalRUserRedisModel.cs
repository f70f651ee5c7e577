using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.Message.Redis
{
	/// <summary>
	/// SignalR用户仓模型
	/// </summary>
	public class SignalRUserRedisModel
    {
        /// <summary>
        /// 用户签名
        /// </summary>
        [JsonProperty("A")]
        public int UserSign { get; set; }

        /// <summary>
        /// 过期日期Ms
        /// </summary>
        [JsonProperty("B")]
        public long ExpiredDateMS { get; set; }
    }
}
