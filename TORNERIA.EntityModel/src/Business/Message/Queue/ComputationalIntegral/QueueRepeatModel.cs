/*
 * Queue payloads for integral (points) recalculation. Each one inherits RepeatCounter from
 * QueueRepeatModel, so every message carries its repeat count. The create, delete, task-complete,
 * task-continue and score variants all share CompanyID, UserSign, OrderType and DocEntry. The
 * string fields of the create and score variants default to "" rather than null.
 */
using TORNERIA.EntityModel.Enums.Integral;
using TORNERIA.EntityModel.Enums.OA;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.Queue.ComputationalIntegral
{
    /// <summary>
    /// 计算积分重做模型
    /// </summary>
    public class QueueRepeatModel
    {
        /// <summary>
        /// 重复计数
        /// </summary>
        public int RepeatCounter { get; set; }
    }

    /// <summary>
    /// 计算积分重做模型-创建
    /// </summary>
    public class CreateOrderQueueModel : QueueRepeatModel
    {
        /// <summary>
        /// CompanyID, UserSign, OrderType and DocEntry identify the document; the same four fields
        /// recur in every derived model.
        /// </summary>
        public int CompanyID { get; set; }
        public int UserSign { get; set; }
        public int OrderType { get; set; }
        public long DocEntry { get; set; }
        public DateTimeOffset OptDate { get; set; }
        /// <summary>
        /// FormID and FormName start as "", so they are not null unless null is assigned.
        /// </summary>
        public string FormID { get; set; } = "";
        public string FormName { get; set; } = "";
    }

    /// <summary>
    /// 计算积分重做模型-删除
    /// </summary>
    public class DeleteOrderQueueModel : QueueRepeatModel
    {
        public int CompanyID { get; set; }

        public int UserSign { get; set; }

        public int OrderType { get; set; }

        public long DocEntry { get; set; }
    }

    /// <summary>
    /// 计算积分重做模型-任务完成
    /// </summary>
    public class TaskCompleteQueueModel : QueueRepeatModel
    {
        public int CompanyID { get; set; }

        public int UserSign { get; set; }

        public int OrderType { get; set; }

        /// <summary>
        /// Unlike the create and score models, FormID here has no default and is null until set.
        /// </summary>
        public string FormID { get; set; }

        public long DocEntry { get; set; }

        /// <summary>
        /// 任务处理状态枚举
        /// </summary>
        public TaskFinishStatus Status { get; set; }
        /// <summary>
        /// Operation time with its UTC offset.
        /// </summary>
        public DateTimeOffset OptDate { get; set; }
    }

    /// <summary>
    /// 计算积分重做模型-任务继续
    /// </summary>
    public class TaskContinueQueueModel : QueueRepeatModel
    {
        public int CompanyID { get; set; }

        public int UserSign { get; set; }

        public int OrderType { get; set; }

        public long DocEntry { get; set; }
        /// <summary>
        /// ExecUser is a long, while UserSign is an int.
        /// </summary>
        public long ExecUser { get; set; }
    }

    /// <summary>
    /// 计算积分重做模型-计算积分
    /// </summary>
    public class ScoreQueueModel : QueueRepeatModel
    {
        public int CompanyID { get; set; }
        public int UserSign { get; set; }
        public int OrderType { get; set; }
        public long DocEntry { get; set; }
        /// <summary>
        /// User who receives the score; this is separate from UserSign.
        /// </summary>
        public int BeScoreUser { get; set; }
        public int Score { get; set; }
        public DateTimeOffset OptDate { get; set; }
        public IntegralType IntegralType { get; set; }
        public int IntegralQty { get; set; }
        public string FormID { get; set; } = "";
        public string FormName { get; set; } = "";
        /// <summary>
        /// FormID, FormName and ScoreDesc default to "".
        /// </summary>
        public string ScoreDesc { get; set; } = "";
    }

}
