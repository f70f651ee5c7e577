namespace TORNERIA.EntityModel.Enums.Config
{

    /// <summary>
    /// 脚注类型
    /// </summary>
    public enum FootFunctionType : short
    {
        /// <summary>
        /// 求和
        /// </summary>
        Sum,

        /// <summary>
        /// 最小
        /// </summary>
        Min,

        /// <summary>
        /// 最大
        /// </summary>
        Max,

        /// <summary>
        /// 计数
        /// </summary>
        Count,

        /// <summary>
        /// 平均
        /// </summary>
        Average,

        /// <summary>
        /// 无类型
        /// </summary>
        None=6
    }

}
