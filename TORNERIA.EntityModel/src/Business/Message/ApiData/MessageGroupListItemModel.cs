/*
 * Data shapes for the message group list. The title item carries a group's type, subject, icon,
 * latest message text, its time in Unix milliseconds and its unread count, and two further list
 * item classes are declared beside it.
 */
using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.ApiData
{
    /// <summary>
    /// 消息组标题列表项
    /// </summary>
    public class MessageGroupTitleListItemModel
    {
        public long GroupID { get; set; }

        public MessageType MessageType { get; set; }

        public string BaseType { get; set; }

        public string Subject { get; set; }

        public string IconUrl { get; set; }

        public string MsgText { get; set; }

        /// <summary>
        /// 最后消息时间, Unix 毫秒
        /// </summary>
        public long MsgTimeMS { get; set; }

        public int UnReadMsgNum { get; set; }
    }

    /// <summary>
    /// 消息组列表项
    /// </summary>
    public class MessageGroupListItemModel
    {
    }

    /// <summary>
    /// 审批单消息组列表项
    /// </summary>
    public class MessageGroupOrderApproveListItemModel
    {
    }
}
