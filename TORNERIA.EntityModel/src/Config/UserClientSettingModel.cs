namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// Per-user switches for the dashboard and the to-do panel. Both default to false.
    /// </summary>
    public class UserClientSettingModel
    {
        /// <summary>
        /// 是否显示监控面板
        /// </summary>
        public bool HasDashboard { get; set; }

        /// <summary>
        /// 是否显示待办
        /// </summary>
        public bool HasTodo { get; set; }
    }
}
