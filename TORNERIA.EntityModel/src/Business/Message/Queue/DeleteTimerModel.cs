using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
    /// <summary>
    /// 删除定时消息模型
    /// </summary>
    public class DeleteTimerModel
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
        /// 是否提醒
        /// </summary>
        public bool IsRemind { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OptDate { get; set; }
    }
}
