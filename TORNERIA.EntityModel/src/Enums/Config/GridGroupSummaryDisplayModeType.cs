namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Gride 汇总显示类型
    /// </summary>
    public enum GridGroupSummaryDisplayModeType : int
    {
        /// <summary>
        /// 不对齐
        /// </summary>
        Default = 0,

        /// <summary>
        /// 对齐
        /// </summary>
        AlignByColumns = 1

    }
}
