namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// 项目状态
    /// </summary>
    public enum ProjectStatus
    {
        /// <summary>
        /// 全部
        /// </summary>
        All = 0,

        /// <summary>
        /// 进行中
        /// </summary>
        Run = 1,

        /// <summary>
        /// 已关闭
        /// </summary>
        Closed = 2,

        /// <summary>
        /// 已作废
        /// </summary>
        Canceled = 3
    }
}
