/*
 * Maps tasks to table T_OATA on top of OATimerRemindModel. A task carries an executor and a
 * follower, a finish date, priority, importance, status, a score and integral fields. The
 * constructor sets Normal priority and importance, so a new task starts with both at Normal.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Enums.Integral;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;
using System;

namespace TORNERIA.EntityModel.Business.OA
{
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OATA")]
    public class OATaskModel : OATimerRemindModel
    {
        public OATaskModel()
        {
            Priority = Priority.Normal;
            OrderType = OAOrderType.Task;
            Importance = OAImportance.Normal;
        }

        /// <summary>
        /// 执行人
        /// </summary>
        public int ExecUser { get; set; }

        /// <summary>
        /// 执行人姓名
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string ExecUserName { get; set; }  //推送-> 传从OA_B1取出的执行人姓名到推送

        /// <summary>
        /// 跟进人ID
        /// </summary>
        public int FollowUser { get; set; }

        /// <summary>
        /// 跟进人姓名
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string FollowUserName { get; set; }  //推送-> 传从OA_B1取出的跟进人姓名到推送

        /// <summary>
        /// 截止日期
        /// </summary>
        public DateTime FinishDate { get; set; }

        /// <summary>
        /// NextFinishDate and EndDate are nullable, unlike FinishDate, so a task can be stored
        /// without them.
        /// </summary>
        public DateTime? NextFinishDate { get; set; }

        public short Score { get; set; }

        public DateTime? EndDate { get; set; }

        public Priority Priority { get; set; }

        public OAImportance Importance { get; set; }

        public OATaskStatus Status { get; set; }

        public bool ShowInSchedule { get; set; }

        /// <summary>
        /// The default integral type and quantity sit beside IntegralQty as separate columns, so
        /// the default and the recorded quantity are stored independently.
        /// </summary>
        public IntegralType DftIntegralType { get; set; }

        public int DftIntegralQty { get; set; }

        public int IntegralQty { get; set; }
    }
}
