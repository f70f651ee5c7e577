namespace TORNERIA.EntityModel.Enums.Business.Document
{
    /// <summary>
    /// NONE is 1, not 0, so a default value matches no member.
    /// </summary>
    public enum RoundSysType : short
    {
        /// <summary>
        /// 没有凑值
        /// </summary>
        NONE = 1,
        /// <summary>
        /// 凑小数点后两位
        /// </summary>
        ToDecimal = 2,
        /// <summary>
        /// 凑整数
        /// </summary>
        ToInt = 3,
        /// <summary>
        /// 凑到末尾十位
        /// </summary>
        ToTenDigit = 4,
        /// <summary>
        /// 凑到末尾指定的数字
        /// </summary>
        FixedEnd = 5,
        /// <summary>
        /// 整合到指定的Int的倍数，向上凑
        /// </summary>
        FixedInterval = 6
    }
}
