using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Business.OA.OABase;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
    /// <summary>
    /// OA业务重复创建消息模型
    /// </summary>
    public class RepeatCreateMsgModel
    {
        /// <summary>
        /// 表单ID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int OrderType { get; set; }
        /// <summary>
        /// 文档绝对值(单据ID)
        /// </summary>
        public string DocEntry { get; set; }

        /// <summary>
        /// 企业Id
        /// </summary>
        public int CompanyID { get; set; }

        /// <summary>
        /// 重复提醒模型
        /// </summary>
        public RepeatRemindModel RepeatRemind { get; set; }

        /// <summary>
        /// 自定义键
        /// </summary>
        public string UserDefineKey { get; set; }

        /// <summary>
        /// 重复基础日期
        /// </summary>
        public DateTimeOffset BaseDate { get; set; }

        /// <summary>
        /// 重复运行次数
        /// </summary>
        public int RunCount { get; set; }
    }
}
