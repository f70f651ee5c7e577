using System;

namespace TORNERIA.EntityModel.Business.WifiSign
{
    /// <summary>
    /// Attendance time settings for one check-in and check-out pair, including the late,
    /// serious-late and absence thresholds.
    /// </summary>
    public class RecordTimeSetModel
    {
        /// <summary>
        /// 有效上班打卡开始时间
        /// </summary>
        public DateTimeOffset? PreAllowOnWorkTime { get; set; }

        /// <summary>
        /// 上班打卡时间
        /// </summary>
        public DateTimeOffset OnWorkTime { get; set; }

        /// <summary>
        /// 上班打卡迟到时间
        /// </summary>
        public DateTimeOffset? OnWorkBeLateTime { get; set; }

        /// <summary>
        /// 上班打卡严重迟到时间
        /// </summary>
        public DateTimeOffset? OnWorkSeriousLateTime { get; set; }

        /// <summary>
        /// 上班打卡旷工时间
        /// </summary>
        public DateTimeOffset? OnWorkAbsenteeismTime { get; set; }

        /// <summary>
        /// 下班打卡时间
        /// </summary>
        public DateTimeOffset OutWorkTime { get; set; }

        /// <summary>
        /// 下班打卡最晚时间
        /// </summary>
        public DateTimeOffset? OutWorkEndTime { get; set; }


        /// <summary>
        /// 休息开始时间
        /// </summary>
        public DateTime? RestStartTime { get; set; }

        /// <summary>
        /// 休息结束时间
        /// </summary>
        public DateTime? RestEndTime { get; set; }
    }
}
