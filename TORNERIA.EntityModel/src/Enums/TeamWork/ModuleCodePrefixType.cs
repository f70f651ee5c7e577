namespace TORNERIA.EntityModel.Enums.TeamWork
{
    /// <summary>
    /// @开头模块类型 SY=0 PR=1 OA=2 RG = 3
    /// </summary>
    public enum ModuleCodePrefixType
    {
        /// <summary>
        /// 查询
        /// </summary>
        SY,
        /// <summary>
        /// 进度
        /// </summary>
        PR,
        /// <summary>
        /// OA
        /// </summary>
        OA,
        /// <summary>
        /// 模块
        /// </summary>
        RG
    }
}
