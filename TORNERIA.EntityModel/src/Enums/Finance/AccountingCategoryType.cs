namespace TORNERIA.EntityModel.Enums.Finance
{
    /// <summary>
    /// 会计科目类型
    /// </summary>
    public enum AccountingCategoryType : byte
    {
        /// <summary>
        /// Zero marks an unset kind. The byte base limits values to 0 through 255.
        /// </summary>
        NONE = 0,
        //
        // 摘要:
        //     BalanceSheet
        BalanceSheet = 1,
        //
        // 摘要:
        //     ProfitAndLoss
        ProfitAndLoss = 2,
        //
        // 摘要:
        //     TrialBalance
        TrialBalance = 3,
        //
        // 摘要:
        //     Other
        Other = 4
    }
}
