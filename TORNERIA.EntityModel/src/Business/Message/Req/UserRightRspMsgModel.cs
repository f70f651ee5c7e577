using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.Req
{
    /// <summary>
    /// 消息权限返回模型
    /// </summary>
    public class UserRightRspMsgModel
    {
        /// <summary>
        /// 允许添加用户
        /// </summary>
        public bool AllowUserAdd { get; set; }
        /// <summary>
        /// 允许删除用户
        /// </summary>
        public bool AllowUserDelete { get; set; }
        /// <summary>
        /// 允许退出
        /// </summary>
        public bool AllowUserQuit { get; set; }
        /// <summary>
        /// 允许群解散
        /// </summary>
        public bool AllowGrpDismiss { get; set; }
        /// <summary>
        /// 允许群重命名
        /// </summary>
        public bool AllowGrpRename { get; set; }
        /// <summary>
        /// 允许群图片修改
        /// </summary>
        public bool AllowGrpChangeImage { get; set; }

        /// <summary>
        /// 通知设置
        /// </summary>
        public MessageNotifySetType NotifySet { get; set; } 
    }
}
