using System.Collections.Generic;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    /// <summary>
    /// 广播消息模型
    /// </summary>
    public class BroadcastMsgModel
	{
		/// <summary>
		/// 用户签名
		/// </summary>
		[JsonProperty("B")]
		public int UserSign { get; set; }

		/// <summary>
		/// 接收者列表
		/// </summary>
		[JsonProperty("C")]
		public List<int> ReceiveUsers { get; set; }

		/// <summary>
		/// 操作类型
		/// </summary>
		[JsonProperty("D")]
		public Enums.IM.DataOptType DataOpt { get; set; }

		/// <summary>
		/// 广播类型
		/// </summary>
		[JsonProperty("E")]
		public Enums.IM.BroadcastMessageType BroadcastType { get; set; }

		/// <summary>
		/// 数据
		/// </summary>
		[JsonProperty("F")]
		public Dictionary<string, string> Data { get; set; }
	}
}
