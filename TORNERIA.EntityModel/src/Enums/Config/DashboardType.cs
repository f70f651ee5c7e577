namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 桌面类型
    /// </summary>
    public enum DashboardType : short
    {
        /// <summary>
        /// 页面
        /// </summary>
        Page=0,

        /// <summary>
        /// 界面
        /// </summary>
        Advanced =1,

        /// <summary>
        /// 地址
        /// </summary>
        WEB = 2
    }
}
