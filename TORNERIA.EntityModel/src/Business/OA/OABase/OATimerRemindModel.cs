/*
 * Reminder settings for an OA document. OATimerRemindModel adds a TimerRemind object, which
 * ColumnInfo maps to the RemindText column with JsonMap set. TimerRemindModel holds a description,
 * a list of reminder-time items and a repeat rule. RemindTimeItemModel and RepeatRemindModel
 * describe those two parts. The list and repeat members are created on first read or replaced when
 * set to null, so readers always get non-null objects.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.OABase
{
    /// <summary>
    /// 提醒数据模型
    /// </summary>
    [TableInfo("", NotMap = true)]
    public class OATimerRemindModel : OABaseModel
    {
        [ColumnInfo(Name = "RemindText", JsonMap = true)]
        public TimerRemindModel TimerRemind { get; set; }
    }

    /// <summary>
    /// 系统提醒模型
    /// </summary>
    public class TimerRemindModel
    {
        /// <summary>
        /// Backing list for Items, created when it is read while still null.
        /// </summary>
        private List<RemindTimeItemModel> list;
        /// <summary>
        /// 描述
        /// </summary>
        public string TimerDesc { get; set; }
        /// <summary>
        /// 提醒时间设置项
        /// </summary>
        public List<RemindTimeItemModel> Items
        {
            get
            {
                if (list == null) { list = new List<RemindTimeItemModel>(); }
                return list;
            }
            // Null may be stored here, but the next read of Items replaces it with a new empty
            // list.
            set { list = value; }
        }

        /// <summary>
        /// Repeat is never null: it starts as a new rule, and assigning null puts a fresh rule in
        /// its place.
        /// </summary>
        private RepeatRemindModel repeat = new RepeatRemindModel();
        /// <summary>
        /// 重复提择设置
        /// </summary>
        public RepeatRemindModel Repeat
        {
            get { return repeat; }
            set
            {
                if (value == null)
                {
                    repeat = new RepeatRemindModel();
                    return;
                }
                repeat = value;
            }
        }

        public TimerRemindModel()
        {
            TimerDesc = "";
        }
    }
    /// <summary>
    /// 系统提醒常规提醒时间设置项模型
    /// </summary>
    public class RemindTimeItemModel
    {
        /// <summary>
        /// 提醒方式
        /// </summary>
        public TimerTimeType TimerType { get; set; }
        /// <summary>
        /// 提醒提前分钟数
        /// </summary>
        public int Minute { get; set; }
        /// <summary>
        /// 固定时间等类型的时间对象
        /// </summary>
        public DateTimeOffset? FiexdTime { get; set; }
    }
    /// <summary>
    /// 系统提醒重复提醒数据模型
    /// </summary>
    public class RepeatRemindModel
    {
        /// <summary>
        /// Backing list for DayOfWeeks, created empty on the first read while it is null.
        /// </summary>
        private List<int> listWeekDayOfWeek;
        /// <summary>
        /// 提醒方式
        /// </summary>
        public TimerRepeatType RepeatType { get; set; }
        /// <summary>
        /// 每月按天提醒天间隔数
        /// </summary>
        public int MonthDayInterval { get; set; }
        /// <summary>
        /// 每隔分钟数
        /// </summary>
        public short MinuteInterval { get; set; }
        /// <summary>
        /// 生成的描述
        /// </summary>
        public string RepeatDesc { get; set; }
        /// <summary>
        /// 每周提醒的星期值
        /// </summary>
        public List<int> DayOfWeeks
        {
            get
            {
                if (listWeekDayOfWeek == null) { listWeekDayOfWeek = new List<int>(); }
                return listWeekDayOfWeek;
            }
            set { listWeekDayOfWeek = value; }
        }
        /// <summary>
        /// 固定截止时间
        /// </summary>
        public DateTimeOffset? EndDate { get; set; }
        /// <summary>
        /// 是否永不截止
        /// </summary>
        public bool NeverEnd { get; set; }
        /// <summary>
        /// 固定周期内时间，如每天12点提醒可用的周期内：12:00
        /// </summary>
        public string FiexedTime { get; set; }
        /// <summary>
        /// Both text fields start empty, while EndDate stays null and NeverEnd false until they are
        /// set.
        /// </summary>
        public RepeatRemindModel()
        {
            RepeatDesc = "";
            FiexedTime = string.Empty;
        }
    }
}
