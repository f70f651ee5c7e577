namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 表单显示类型
    /// </summary>
    public enum PageShowType :int
    {
        /// <summary>
        /// Value 3 is unused; DialogWindow is 4.
        /// </summary>
        Default = 0,

        InTab = 1,

        /// <summary>
        /// 单据内，单独窗体显示？
        /// </summary>
        InWindow = 2,

        /// <summary>
        /// 窗口对话框
        /// </summary>
        DialogWindow=4
    }
}
