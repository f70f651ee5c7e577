namespace TORNERIA.EntityModel.Config.Report.Functions
{
    /// <summary>
    /// Interval is in milliseconds and is only meaningful when Enabled is true.
    /// </summary>
    public class ReportTimerRefreshModel
    {
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// 间隔时间毫秒
        /// </summary>
        public int Interval { get; set; }
    }
}
