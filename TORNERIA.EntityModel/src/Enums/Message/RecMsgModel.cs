/*
 * Plain message carriers: one pairs a UserSign number with display text and a handler type; the
 * other holds a list of user signs and the chat message to send.
 */
using TORNERIA.EntityModel.Business.Message.IM;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Enums.Message
{
    public class RecMsgModel
    {
        public int UserSign { get; set; }
        public string ShowContent { get; set; }

        public RecMsgHandlerType HandlerType { get; set; }
    }

    public class ChatUsersModel
    {
        public List<int> UserSigns { get; set; }

        /// <summary>
        /// 要发送的消息
        /// </summary>
        public ImMsgModel Chat { get; set; }
    }
}
