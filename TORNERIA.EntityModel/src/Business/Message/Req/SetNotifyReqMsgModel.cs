using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Business.Message.ApiData;
using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.Req
{
    /// <summary>
    /// 设置通知请求模型
    /// </summary>
    public class SetNotifyReqMsgModel
    {
        /// <summary>
        /// 通知设置
        /// </summary>
        public MessageNotifySetType NotifySet { get; set; }

        /// <summary>
        /// 消息类型代码
        /// </summary>
        public MessageType MessageType { get; set; }

        /// <summary>
        /// 基础类型代码
        /// </summary>
        public string BaseType { get; set; }

        /// <summary>
        /// 群ID
        /// </summary>
        public long GroupID { get; set; }

        /// <summary>
        /// 1：修改所有0  2： 修改所有标题通知类型 3：根据类型修改标题通知：TitleTypeNotify
        /// </summary>
        public SetNotifyEventMsgEnum Event { get; set; }

        /// <summary>
        /// 类型的类型通知
        /// </summary>
        public List<TitleTypeNotify> Event3Types { get; set; } = new List<TitleTypeNotify>();

        /// <summary>
        /// 类型通知
        /// </summary>
        public class TitleTypeNotify
        {
            /// <summary>
            /// 标题消息类型
            /// </summary>
            public string ObjType { get; set; } = "";

            /// <summary>
            /// 通知设置
            /// </summary>
            public MessageNotifySetType NotifySet { get; set; }
        }
    }
}
