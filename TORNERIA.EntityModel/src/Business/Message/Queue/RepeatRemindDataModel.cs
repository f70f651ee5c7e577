using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Push;
using TORNERIA.EntityModel.Business.OA.OABase;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
    /// <summary>
    /// 重复通知队列模型
    /// </summary>
    public class RepeatRemindDataModel
    {
        /// <summary>
        /// 推送数据
        /// </summary>
        public PushModel PushData { get; set; }

        /// <summary>
        /// 运行次数
        /// </summary>
        public int RunCount { get; set; }

        /// <summary>
        /// 提醒数据
        /// </summary>
        public RepeatRemindModel RepeatData { get; set; }
    }
}
