/*
 * Payloads for pushing messages to users. MobilePushExtModel carries the document context of a
 * mobile push and is serialized by Newtonsoft.Json under one-letter keys; its Ver defaults to 1.
 * PushImMsgRecUserModel and PushMobileMsgRecUserModel each pair one payload with a list of
 * recipient user signs. RelatDataMsgModel bundles the title, group, user, item and chat records
 * for a single message.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Message.Rsp;
using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Enums.Message;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.Message
{
    /// <summary>
    /// 手机短推送参数扩展
    /// </summary>
    public class MobilePushExtModel
    { 
        /// <summary>
        /// 标题
        /// </summary>
        [JsonProperty("A")]
        public string Subject { get; set; }

        /// <summary>
        /// 单据代码
        /// </summary>
        [JsonProperty("B")]
        public long BaseEntry { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        [JsonProperty("C")]
        public int CompanyID { get; set; }

        /// <summary>
        /// 模板信息ID
        /// </summary>
        [JsonProperty("D")]
        public long TemplateID { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        [JsonProperty("E")]
        public long CreateDate { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        [JsonProperty("F")]
        public string FormID { get; set; }

        /// <summary>
        /// 内部编码
        /// </summary>
        [JsonProperty("G")]
        public long Code { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        [JsonProperty("V")]
        public short Ver { get; set; } = 1;

        /// <summary>
        /// DocEntry
        /// </summary>
        [JsonProperty("S")]
        public string DocEntry { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        [JsonProperty("T")]
        public MessageType MessageType { get; set; }

        /// <summary>
        /// IsPlatform
        /// </summary>
        [JsonProperty("P")]
        public bool IsPlatform { get; set; }
    }

    /// <summary>
    /// 推送消息给消息接受人
    /// </summary>
    public class PushImMsgRecUserModel
    {
        /// <summary>
        /// Chat message to deliver; it goes to every user sign in UserSigns below.
        /// </summary>
        public IM.ImMsgModel Chat { get; set; }
        /// <summary>
        /// Recipients as user signs; it has no default, so it stays null until set.
        /// </summary>
        public List<int> UserSigns { get; set; }
    }

    /// <summary>
    /// 推送移动消息给消息接受人
    /// </summary>
    public class PushMobileMsgRecUserModel
    {
        /// <summary>
        /// Push extension data; it serializes under the short JSON keys A to G, V, S, T and P.
        /// </summary>
        public MobilePushExtModel PushExt { get; set; }
        /// <summary>
        /// Text that goes with the mobile push.
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// Recipients as user signs; it is null until assigned.
        /// </summary>
        public List<int> UserSigns { get; set; }
    }

    /// <summary>
    /// 关联数据消息模型
    /// </summary>
    public class RelatDataMsgModel
    {
        /// <summary>
        /// Title record linked to the message.
        /// </summary>
        public TitleDBMsgModel Title { get; set; }
        public GroupDBMsgModel Group { get; set; }
        /// <summary>
        /// New group members are kept apart from UpdateUsers, so callers can treat the two lists
        /// differently.
        /// </summary>
        public List<UserDBMsgModel> AddUsers { get; set; }
        public List<UserDBMsgModel> UpdateUsers { get; set; }
        /// <summary>
        /// Message item together with the chat model of the same message.
        /// </summary>
        public ItemRspMsgModel Item { get; set; }
        public IM.ImMsgModel Chat { get; set; }
    }
}
