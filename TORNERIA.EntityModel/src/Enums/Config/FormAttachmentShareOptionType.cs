namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// ProhibitShare is 0, so attachments are not shared unless set.
    /// </summary>
    public enum FormAttachmentShareOptionType : int
    {
        /// <summary>
        /// 禁止共享
        /// </summary>
        ProhibitShare = 0,

        /// <summary>
        /// 允许共享
        /// </summary>
        AllowShare = 1,

        /// <summary>
        /// 文件集
        /// </summary>
        FileSet = 2
    }
}
