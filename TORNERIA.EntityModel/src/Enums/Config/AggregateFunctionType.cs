namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// None is 0 so an unset column is not aggregated.
    /// </summary>
    public enum AggregateFunctionType
    {
        None = 0,
        Sum = 1,
        Max = 2,
        Min = 3,
        /// <summary>
        /// 平均值
        /// </summary>
        Avg = 4,
        /// <summary>
        /// 计数
        /// </summary>
        Count = 5,
        /// <summary>
        /// 标准偏差
        /// </summary>
        StDev = 6,
        /// <summary>
        /// 方差
        /// </summary>
        Var = 7
    }
}
