namespace TORNERIA.EntityModel.Enums.Scan
{
    /// <summary>
    /// 模块类型  任务 = 0, 模块 = 1
    /// </summary>
    public enum ScanModuleType
    {
        /// <summary>
        /// Values 0 and 1 are fixed explicitly, so reordering members keeps them stable.
        /// </summary>
        ScanTask = 0,
        SysModule = 1,
    }
}
