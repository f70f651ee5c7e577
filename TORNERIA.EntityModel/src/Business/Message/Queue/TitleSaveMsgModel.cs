using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Message.DB;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
    /// <summary>
    /// 消息保存模型
    /// </summary>
    public class TitleSaveMsgModel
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
        /// 群ID
        /// </summary>
        public long GroupID { get; set; }

        /// <summary>
        /// 消息ID
        /// </summary>
        public long MsgID { get; set; }

        /// <summary>
        /// At人的签名集合
        /// </summary>
        public List<int> AtSigns { get; set; }
        /// <summary>
        /// 未读消息数增量
        /// </summary>
        public int UnReadMsgNumIncrement { get; set; } = 1;

        /// <summary>
        /// 消息标题集合
        /// </summary>
        public List<TitleDBMsgModel> Titles { get; set; }
    }
}
