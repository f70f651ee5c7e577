namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Values skip 3; numbers are stored, so keep them fixed.
    /// </summary>
    public enum BackgroundServiceType : int
    {
        /// <summary>
        /// 收取邮件
        /// </summary>
        ReceiveMail = 1,
        InvoiceCheck = 2,

        /// <summary>
        /// 考勤提醒
        /// </summary>
        AttendanceRemind = 4
    }
}
