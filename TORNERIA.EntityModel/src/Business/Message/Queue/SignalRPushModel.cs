using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Business.Message.IM;
using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.EntityModel.Enums.General;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
	/// <summary>
	/// UserSignalR推送消息模型  
	/// 消息客户端推送模型
	/// </summary>
	public class SignalRPushModel
    {
        /// <summary>
        /// 企业Id
        /// </summary>
        public int CompanyID { get; set; }

        /// <summary>
        /// 发送者
        /// </summary>
        public int Sender { get; set; }

        /// <summary>
		/// Sender的登录方式
		/// </summary>
		public LoginType SenderLoginType { get; set; }

        /// <summary>
        /// 消息项
        /// </summary>
		public ImMsgModel Chat { get; set; }

        /// <summary>
        /// 发送者消息文本
        /// </summary>
        public string MsgTextForSender { get; set; }

		/// <summary>
		/// 其他人的消息文本
		/// </summary>
		public string MsgTextForOther { get; set; }

		/// <summary>
		/// 针对移动端双屏模式 推送的业务KEY
		/// </summary>
		public string PushKey { get; set; }

		/// <summary>
		/// 针对移动端双屏模式 业务KEY的推送方法
		/// </summary>
		public string PushMethod{ get; set; }

        /// <summary>
        /// 接收者 ReceiveType - 消息处理类型 0 - 在线优先 1- 强制推送 2 - 在线推送
        /// </summary>
        public Dictionary<int, ReciveMsgHandlerType> RecUsers { get; set; } = new Dictionary<int, ReciveMsgHandlerType>();

        /// <summary>
        /// 忽略连接ID 列表
        /// </summary>
        public List<String> IgnoreConnIDs { get; set; } = new List<String>();
    }
}
