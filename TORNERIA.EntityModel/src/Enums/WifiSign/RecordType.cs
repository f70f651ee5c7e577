namespace TORNERIA.EntityModel.Enums.WifiSign
{
    /// <summary>
    /// 考勤记录类型
    /// </summary>
    public enum RecordType : short
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 正常
        /// </summary>
        Normal = 1,
        /// <summary>
        /// 迟到
        /// </summary>
        BeLate = 2,
        /// <summary>
        /// 严重迟到
        /// </summary>
        SeriousLate = 3,
        /// <summary>
        /// 旷工
        /// </summary>
        Absenteeism = 4,
        /// <summary>
        /// 早退
        /// </summary>
        LeaveEarly = 5,
        /// <summary>
        /// 外勤
        /// </summary>
        Field = 6,
        /// <summary>
        /// 请假
        /// </summary>
        AskForLeave = 7,
        /// <summary>
        /// 休息日
        /// </summary>
        Rest=8,
        // 移动端代码使用的名称
        Default = 9,
        LateAndSign = 10,
        LateButNoSign = 11,
        SignButNoLate = 12,
        ValidWifi = 13,
    }
}
