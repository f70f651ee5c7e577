namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 编辑器上按钮的显示方式
    /// </summary>
    public enum EditorButtonShowModeType : int
    {
        /// <summary>
        /// 编辑时显示
        /// </summary>
        ShowOnlyInEditor = 0,

        /// <summary>
        /// 鼠标指向时出现
        /// </summary>
        ShowForFocusedCell = 1,
        /// <summary>
        /// 行聚焦时显示
        /// </summary>
        ShowForFocusedRow = 2,
        /// <summary>
        /// 一直显示
        /// </summary>
        ShowAlways = 3
    }
}
