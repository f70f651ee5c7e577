namespace TORNERIA.EntityModel.DocumentService.DB
{
    /// <summary>
    /// Finish is 0, so a record with no value reads as uploaded.
    /// </summary>
    public enum FileUploadStatusEnum
    {
        /// <summary>
        /// 上传完成
        /// </summary>
        Finish = 0,
        /// <summary>
        /// 正在上传
        /// </summary>
        Uploading = 1,
        /// <summary>
        /// 正在合并
        /// </summary>
        Unioning = 2,
        /// <summary>
        /// 检测完整性
        /// </summary>
        Checking = 3
    }
}
