using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Push;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
    /// <summary>
    /// 定时队列模型
    /// </summary>
    public class TimerQueueModel
    {
        /// <summary>
        /// 自定义键
        /// </summary>
        public string UserDefineKey { get; set; }

        /// <summary>
        /// 企业Id
        /// </summary>
        public int CompanyID { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int OrderType { get; set; }

        /// <summary>
        /// 表单ID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 文档绝对值(单据ID)
        /// </summary>
        public string DocEntry { get; set; }

        /// <summary>
        /// 提醒时间
        /// </summary>
        public DateTimeOffset RemindTime { get; set; }

        /// <summary>
        /// 推送数据
        /// </summary>
        public PushModel PushData { get; set; }

        /// <summary>
        /// 重复信息
        /// </summary>
        public RepeatRemindModel RepeatRemind { get; set; }

        /// <summary>
        /// 定时器类型
        /// </summary>
        public TimerRemindType TimerRemindType { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTimeOffset OptDate { get; set; }

        /// <summary>
        /// 基础时间
        /// </summary>
        public DateTimeOffset BaseDate { get; set; }

        /// <summary>
        /// 用户签名
        /// </summary>
        public int UserSign { get; set; }

    }
}
