using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.Rsp
{
    /// <summary>
    /// 消息用户返回结果仓模型
    /// </summary>
    public class UserRspMsgModel : UserDBMsgModel
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string UserName { get; set; } = "";

        /// <summary>
        /// 头像
        /// </summary>
        public string IconUrl { get; set; } = "";

        /// <summary>
        /// @自己
        /// </summary>
        public bool IsAtMe { get; set; }

        /// <summary>
        /// 群主
        /// </summary>
        public bool IsOwner { get; set; }
    }
}
