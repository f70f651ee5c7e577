namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// FieldLink is 0, so an unset panel item is a link; GotoDocument groups all custom buttons in
    /// one menu.
    /// </summary>
    public enum GridOperationPanelItemType : int
    {
        /// <summary>
        /// 链接表单
        /// </summary>
        FieldLink = 0,

        /// <summary>
        /// 自定义按钮
        /// </summary>
        CustomButton = 1,
        /// <summary>
        /// 三角小菜单 所有自定义按钮
        /// </summary>
        GotoDocument = 2,

        /// <summary>
        /// 删除行
        /// </summary>
        DeleteRow = 3,

        /// <summary>
        /// 复制行
        /// </summary>
        CopyRow = 4

    }
}
