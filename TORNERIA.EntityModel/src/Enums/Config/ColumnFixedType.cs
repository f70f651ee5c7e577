namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// None is 0, so columns are unpinned by default.
    /// </summary>
    public enum ColumnFixedType
    {
        /// <summary>
        /// 无固定列
        /// </summary>
        None = 0,
        /// <summary>
        /// 固定至左边
        /// </summary>
        Left = 1,
        /// <summary>
        /// 固定至右边
        /// </summary>
        Right = 2
    }
}
