namespace TORNERIA.EntityModel.Enums.Business.MRP
{
    /// <summary>
    /// Starts at 1 and runs from the largest period down to the smallest.
    /// </summary>
    public enum ForecastMethodType
    {
        /// <summary>
        /// 年
        /// </summary>
        Year=1,
        /// <summary>
        /// 季
        /// </summary>
        Quarter=2,
        /// <summary>
        /// 月
        /// </summary>
        Month=3,
        /// <summary>
        /// 周
        /// </summary>
        Week=4,
        /// <summary>
        /// 日
        /// </summary>
        Day=5,
    }
}
