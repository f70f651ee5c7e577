namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 相似查询模式
    /// </summary>
    public enum LikeModeType : short
    {
        /// <summary>
        /// NONE is 0; Left, Right and Full choose which side of the text must match.
        /// </summary>
        NONE = 0,
        /// <summary>
        ///由左向右
        /// </summary>
        Left = 1,

        /// <summary>
        /// 由右向左
        /// </summary>
        Right = 2,

        /// <summary>
        /// 完全匹配
        /// </summary>
        Full = 3
    }
}
