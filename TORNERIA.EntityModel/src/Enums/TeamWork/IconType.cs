namespace TORNERIA.EntityModel.Enums.TeamWork
{
    /// <summary>
    /// 标识图标类型 All=-1, NONE = 0, IMGroup = 1, OATemplate = 2, Module = 3 
    /// </summary>
    public enum IconType
    {
        /// <summary>
        /// 全部
        /// </summary>
        All = -1,

        /// <summary>
        /// 无
        /// </summary>
        NONE = 0,

        /// <summary>
        /// 沟通
        /// </summary>
        IMGroup = 1,

        /// <summary>
        /// OA
        /// </summary>
        OATemplate = 2,

        /// <summary>
        /// 功能
        /// </summary>
        Module = 3
    }
}
