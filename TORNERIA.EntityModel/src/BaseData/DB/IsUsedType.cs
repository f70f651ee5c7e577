namespace TORNERIA.EntityModel.BaseData.DB
{
    /// <summary>
    /// Records what is using a record. None means nothing uses it.
    /// </summary>
    public enum IsUsedType
    {
        None = 0,
        /// <summary>
        /// 被预算模板使用
        /// </summary>
        BudgetTemp = 1,
        /// <summary>
        /// 被预算案例使用
        /// </summary>
        Budget = 2,
        /// <summary>
        /// 被企业快照使用
        /// </summary>
        CompanyTemp = 3,
    }
}
