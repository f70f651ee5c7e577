namespace TORNERIA.EntityModel.Enums.TeamWork
{
    /// <summary>
    /// 布局类型 功能模块=0, 文件夹=1
    /// </summary>
    public enum LayoutItemType
    {
        /// <summary>
        /// Module is 0, so an unset LayoutItemType reads as Module.
        /// </summary>
        Module = 0,
        Folder = 1
    }
}
