/*
 * Request that joins a message type to one group list item, one title list item and a list of
 * approval items.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Business.Message.ApiData;
using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.Req
{
    /// <summary>
    /// 消息组和标题请求模型
    /// </summary>
    public class GrpAndTitleReqMsgModel
    {
        public MessageType MessageType { get; set; }
        public MessageGroupTitleListItemModel Title { get; set; }
        public MessageGroupListItemModel Group { get; set; } 
        /// <summary>
        /// Approval entries; they are null unless the caller fills them.
        /// </summary>
        public List<MessageGroupOrderApproveListItemModel> ApproveList { get; set; } 
    }
}
