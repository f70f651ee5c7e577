namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Desktop is 0, so an unset template targets desktop.
    /// </summary>
    public enum ApproveListDocumentTemplateType : short
    {
        /// <summary>
        /// 桌面端
        /// </summary>
        Desktop = 0,

        /// <summary>
        /// 移动端
        /// </summary>
        Mobile = 1
    }
}
