namespace TORNERIA.EntityModel.Enums.WifiSign
{
    /// <summary>
    /// 班次类型
    /// </summary>
    public enum SignGroupType : short
    {
        /// <summary>
        /// 固定班次
        /// </summary>
        Fixed = 1,
        /// <summary>
        /// 排班
        /// </summary>
        Scheduling = 2,
        /// <summary>
        /// 自由班次
        /// </summary>
        Free = 3
    }
}
