namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// No member is 0; a default value names no graphic kind.
    /// </summary>
    public enum GraphicControlType : int
    {
        /// <summary>
        /// 表盘
        /// </summary>
        Gauges = 1,
        /// <summary>
        /// 统计图
        /// </summary>
        Charts = 2
    }
}
