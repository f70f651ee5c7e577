using System;
using System.Collections.Generic;
using System.Net.Mail;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Enums.General;

namespace TORNERIA.EntityModel.Business.Mail.Email
{
    /// <summary>
    /// 邮件交换模型
    /// </summary>
    public class EmailMessageModel
    {
        #region 成员
        /// <summary>
        /// 发送日期
        /// </summary>
        public DateTimeOffset SendDate { get; set; }
        /// <summary>
        /// 发件人
        /// </summary>
        public string Sender { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public virtual string[] To { get; set; }
        /// <summary>
        /// 抄送
        /// </summary>
        public virtual string[] CC { get; set; }
        /// <summary>
        /// 秘抄
        /// </summary>
        public virtual string[] BC { get; set; }
        /// <summary>
        /// 主题
        /// </summary>
        public string Subject { get; set; }
        /// <summary>
        /// 优先级
        /// </summary>
        public MessagePriorityType Priority { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Body { get; set; }
        /// <summary>
        /// 附件
        /// </summary>
        public virtual List<AttachmentItemModel> Attachments { get; set; }
        #endregion
    }
}
