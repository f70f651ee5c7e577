namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// None is 0, so an unset method means no budgeting.
    /// </summary>
    public enum BudgetMethodType : int
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 年度
        /// </summary>
        Year = 1,
        /// <summary>
        /// 月度
        /// </summary>
        Month = 2
    }
}
