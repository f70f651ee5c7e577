using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.Req
{
    /// <summary>
    /// 消息标题请求模型
    /// </summary>
    public class TitleBaseReqMsgModel
	{
        /// <summary>
        /// NA - 未知类型  SYS - 系统通知 
        /// </summary>
        public MessageType MessageType { get; set; }

        /// <summary>
        /// 只要 SYS类型
        /// </summary>
        public string BaseType { get; set; }

        /// <summary>
        /// 用户签名
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 群Id
        /// </summary>
        public long GroupID { get; set; }
    }
}
