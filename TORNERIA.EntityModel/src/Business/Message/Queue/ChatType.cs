using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
    /// <summary>
    /// 聊天类型
    /// </summary>
    public enum ChatType
    {
        /// <summary>
        /// 发送
        /// </summary>
        Send=0,

        /// <summary>
        /// 撤回
        /// </summary>
        Recall,
    }
}
