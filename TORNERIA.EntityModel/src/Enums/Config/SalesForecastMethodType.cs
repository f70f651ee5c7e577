namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 销售预测-预测方法
    /// </summary>
    public enum SalesForecastMethodType : int
    {
        /// <summary>
        /// 年
        /// </summary>
        Year =0,
        /// <summary>
        /// 季
        /// </summary>
        Quarter=1,
        /// <summary>
        /// 月
        /// </summary>
        Month=2,
        /// <summary>
        /// 周
        /// </summary>
        Week=3
    }
}
