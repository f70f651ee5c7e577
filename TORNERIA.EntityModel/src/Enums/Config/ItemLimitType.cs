namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// None is 0 for no limit; NotAllowed and Allowed set the list's meaning.
    /// </summary>
    public enum ItemLimitType : short
    {
        /// <summary>
        /// 无限制
        /// </summary>
        None = 0,

        /// <summary>
        /// 不可用
        /// </summary>
        NotAllowed = 1,

        /// <summary>
        /// 可用
        /// </summary>
        Allowed = 2
    }
}
