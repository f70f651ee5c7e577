using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Business.Message.IM;
using TORNERIA.EntityModel.Business.Message.Rsp;

namespace TORNERIA.EntityModel.Business.Message.Req
{
    /// <summary>
    /// 消息项和关联请求模型
    /// </summary>
    public class ItemRelatModel
    {
        /// <summary>
        /// 发送消息项
        /// </summary>
        public ItemRspMsgModel Item { get; set; }

        /// <summary>
        /// 消息项
        /// </summary>
        public ImMsgModel Chat { get; set; }

        /// <summary>
        /// 最新谈话标题 - 用于直接回复
        /// </summary>
        public TitleDBMsgModel CurrTitle { get; set; }
    }
}
