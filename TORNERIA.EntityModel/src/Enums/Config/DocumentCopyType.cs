namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 单据复制类型
    /// </summary>
    public enum DocumentCopyType :short
    {
        /// <summary>
        /// 默认，无复制
        /// </summary>
        None = 0,

        /// <summary>
        /// A复制至B
        /// </summary>
        CopyTo = 1,

        /// <summary>
        /// A由B复制
        /// </summary>
        CopyFrom = 2
    }
}
