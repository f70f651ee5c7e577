namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Values skip 3; stored rule parts keep these numbers, so do not renumber.
    /// </summary>
    public enum BatchSerialCodeRuleType : int
    {
        /// <summary>
        /// 设置SN生成规则
        /// </summary>
        SplitChar = 0,
        /// <summary>
        /// 流水号
        /// </summary>
        SerialNumber =1,
        /// <summary>
        /// 常量
        /// </summary>
        Const = 2,
        /// <summary>
        /// 单据内码
        /// </summary>
        DocEntry = 4,
        /// <summary>
        /// 行
        /// </summary>
        DocLine = 5,
        /// <summary>
        /// 日期
        /// </summary>
        Date =6
    }
}
