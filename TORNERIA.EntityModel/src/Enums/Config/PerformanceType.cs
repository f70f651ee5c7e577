namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 性能分析的报表
    /// </summary>
    public enum PerformanceType : short
    {
        /// <summary>
        /// NONE is 0; SQL covers both queries and tables.
        /// </summary>
        NONE =0,

        API = 1,

        /// <summary>
        /// Query或是Table
        /// </summary>
        SQL =2
    }
}
