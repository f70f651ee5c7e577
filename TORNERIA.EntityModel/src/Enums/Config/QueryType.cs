namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Query的用处
    /// </summary>
    public enum QueryType : int
    {
        /// <summary>
        /// 空
        /// </summary>
        NONE = 0,
        /// <summary>
        /// 报表
        /// </summary>
        Report = 1,

        /// <summary>
        /// 打印报表
        /// </summary>
        PrintReport = 2,

        /// <summary>
        /// 透视报表
        /// </summary>
        PivotReport = 4,

        /// <summary>
        /// 图表报表
        /// </summary>
        ChartReport = 8,

        /// <summary>
        /// 移动端
        /// </summary>
        MobileReport = 16,

        /// <summary>
        /// 转下/上一单
        /// </summary>
        ExternalCall = 32,


        /// <summary>
        /// 桌面查询
        /// </summary>
        DashboardReport=64,
        /// <summary>
        /// 视图图表
        /// </summary>
        Gauges = 128

    }
}
