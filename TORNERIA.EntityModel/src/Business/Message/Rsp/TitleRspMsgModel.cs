using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.Rsp
{
    /// <summary>
    /// 消息标题返回结果仓模型
    /// </summary>
    public class TitleRspMsgModel : TitleDBMsgModel
    {
        /// <summary>
        /// 是否匿名
        /// </summary>
        public bool IsAnonymous { get { return MsgIsAnonymous; } }

        /// <summary>
        /// 另外一个用户
        /// </summary>
        public int OtherUserSign { get; set; }

        /// <summary>
        /// 通知设置
        /// </summary>
        public MessageNotifySetType NotifySet { get; set; }

        /// <summary>
        /// 是否可以跳转至项
        /// </summary>
        public bool ViewIsJumpItem { get; set; }

        /// <summary>
        /// 群名称
        /// </summary>
        public string UserName { get; set; }
    }
}
