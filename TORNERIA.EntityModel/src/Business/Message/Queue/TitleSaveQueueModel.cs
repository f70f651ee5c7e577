using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Business.Message.IM;
using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
    /// <summary>
    /// 标题保存消息队列
    /// </summary>
    public class TitleSaveQueueModel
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
        /// 标题
        /// </summary>
        public TitleDBMsgModel Title { get; set; }

        /// <summary>
        /// 消息接受者 ReceiveType - 消息处理类型 0 - 在线优先 1- 强制推送 2 - 在线推送
        /// </summary>
        public Dictionary<int, ReciveMsgHandlerType> RecUsers { get; set; } = new Dictionary<int, ReciveMsgHandlerType>();
    }
}
