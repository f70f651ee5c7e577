using TORNERIA.EntityModel.Business.Message.Handler;
using TORNERIA.EntityModel.Enums.IM;
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
    /// <summary>
    /// 内部消息推送模型
    /// </summary>
    [Obsolete("调整前版本，后期删除")]
    public class PushModel : RecUserModel
    {
        /// <summary>
        /// 企业ID
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Subject { get; set; } = string.Empty;
        /// <summary>
        /// 消息文本 
        /// </summary>
        public string MsgText { get; set; } = string.Empty;
        /// <summary>
        /// 类型（模块消息、IM消息）
        /// </summary>
        public MessageType MessageType { get; set; }
        /// <summary>
        /// 子类型（普通消息）
        /// </summary>
        public IMMessageType MessageTextType { get; set; }
    }
}
