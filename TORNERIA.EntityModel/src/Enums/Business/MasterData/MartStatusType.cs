namespace TORNERIA.EntityModel.Enums.Business.MasterData
{
    /// <summary>
    /// Starts at 1, so 0 is not a valid value.
    /// </summary>
    public enum MartStatusType
    {
        /// <summary>
        /// 单身
        /// </summary>
        Single=1,
        /// <summary>
        /// 已婚
        /// </summary>
        Married =2,
        /// <summary>
        /// 离异
        /// </summary>
        Divorced =3,
        /// <summary>
        /// 丧偶
        /// </summary>
        Widowed =4,

    }
}
