namespace TORNERIA.EntityModel.Business.Document
{
    /// <summary>
    /// Controls how attachments are shown: as a file list or as tiled images.
    /// </summary>
    public enum AttachControlModeType
    {
        /// <summary>
        /// 附件
        /// </summary>
        Attachment = 0,
        /// <summary>
        /// 图片平铺
        /// </summary>
        Display = 1
    }
}
