using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Look
{
    /// <summary>
    /// 日历日元素，明细模型
    /// </summary>
    public class LookCalendarDateItemModel
    {
        /// <summary>
        /// 标记项类型
        /// </summary>
        public int ItemType { get; set; }
        /// <summary>
        /// 标记项标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 标记项1
        /// </summary>
        public string Item1 { get; set; }
        /// <summary>
        /// 标记项2
        /// </summary>
        public string Item2 { get; set; }
        /// <summary>
        /// 标记项3
        /// </summary>
        public string Item3 { get; set; }
        /// <summary>
        /// 标记项4
        /// </summary>
        public string Item4 { get; set; }
        /// <summary>
        /// 源定义编号
        /// </summary>
        public long SourceID { get; set; }
        /// <summary>
        /// 相关人名字
        /// </summary>
        public string PersonName { get; set; }//如果是任务就是支持人名字，如果是考勤就是人名字
                                              /// <summary>
                                              /// 元素来源，0日程本身，1日程任务，2核心任务，3推送根任务，4自动生成任务，5考勤打卡，6工作日志，9其他，11为APP 前处理使用(日程和事件前端没有区分)
                                              /// </summary>
        public int DateItemSource { get; set; }
    }

    /// <summary>
    /// 日历元素模型
    /// </summary>
    public class LookCalendarDateModel
    {
        /// <summary>
        /// 日期
        /// </summary>
        public DateTimeOffset Date { get; set; }
        /// <summary>
        /// 日历日数据项列表
        /// </summary>
        public List<LookCalendarDateItemModel> Items
        {
            // Returns the owned list itself, never null. Callers may add to it directly.
            get => listItem;
            set
            {
                // The setter copies the items into the owned list instead of keeping the caller's
                // reference. Assigning the property its own list (Items = Items) empties it,
                // because the clear runs before the copy.
                listItem.Clear();
                if (value != null)
                {
                    // Null assigns as an empty list. Later changes to the source list do not reach
                    // this model.
                    listItem.AddRange(value);
                }
            }
        }
        /// <summary>
        /// 日历日数据项列表
        /// </summary>
        private List<LookCalendarDateItemModel> listItem = new List<LookCalendarDateItemModel>();
    }
    /// <summary>
    /// 日历模型
    /// </summary>
    public class LookCalendarModel
    {
        /// <summary>
        /// 日历日列表
        /// </summary>
        public List<LookCalendarDateModel> Dates
        {
            // Same owned-list rule as Items: the getter never returns null, and writes go through
            // the live list.
            get => listDate;
            set
            {
                // Contents are copied, not the reference. Assigning Dates to itself clears it.
                listDate.Clear();
                if (value != null)
                {
                    listDate.AddRange(value);
                }
            }
        }
        /// <summary>
        /// 节假日列表
        /// </summary>
        public List<DateTime> Holidays
        {
            // Holidays follows the same copy-in setter. Null leaves an empty list, and
            // self-assignment clears it.
            get => listHoliday;
            set
            {
                listHoliday.Clear();
                if (value != null)
                {
                    listHoliday.AddRange(value);
                }
            }
        }
        /// <summary>
        /// 日历日列表
        /// </summary>
        private List<LookCalendarDateModel> listDate =new List<LookCalendarDateModel>();
        /// <summary>
        /// 节假日列表
        /// </summary>
        private List<DateTime> listHoliday =new List<DateTime>();
    }
}
