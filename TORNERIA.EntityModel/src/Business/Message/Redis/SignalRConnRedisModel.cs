using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.Message.Redis
{
	/// <summary>
	/// SignalR连接仓模型
	/// </summary>
	public class SignalRConnRedisModel
	{
        /// <summary>
        /// 连接ID
        /// </summary>
        [JsonProperty("A")]
        public string ConnectID { get; set; }

        /// <summary>
        /// 过期日期Ms
        /// </summary>
        [JsonProperty("B")]
        public long ExpiredDateMS { get; set; }

    }
}
