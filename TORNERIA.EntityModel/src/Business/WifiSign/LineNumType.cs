namespace TORNERIA.EntityModel.Business.WifiSign
{
    /// <summary>
    /// Numbers each check-in slot of a shift in pairs: odd values are start-of-work slots and even
    /// values are end-of-work slots, up to three pairs.
    /// </summary>
    public enum LineNumType
    {
        /// <summary>
        /// 未知
        /// </summary>
        None = 0,

        /// <summary>
        /// 上班1
        /// </summary>
        OnWork1,

        /// <summary>
        /// 下班1
        /// </summary>
        OutWork1,

        /// <summary>
        /// 上班2
        /// </summary>
        OnWork2,

        /// <summary>
        /// 下班2
        /// </summary>
        OutWork2,

        /// <summary>
        /// 上班3
        /// </summary>
        OnWork3,

        /// <summary>
        /// 下班3
        /// </summary>
        OutWork3,
    }

    /// <summary>
    /// Direction of a single check-in, independent of its slot number.
    /// </summary>
    public enum WorkType
    {
        /// <summary>
        /// 未知
        /// </summary>
        None = 0,

        /// <summary>
        /// 上班
        /// </summary>
        OnWork,

        /// <summary>
        /// 下班
        /// </summary>
        OutWork,
    }
}
