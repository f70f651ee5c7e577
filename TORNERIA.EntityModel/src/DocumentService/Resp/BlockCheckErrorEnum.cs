namespace TORNERIA.EntityModel.DocumentService.Resp
{
    /// <summary>
    /// None is 0. The other values say which check on the uploaded blocks failed.
    /// </summary>
    public enum BlockCheckErrorEnum
    {
        None=0,
        /// <summary>
        /// 状态不符合要求
        /// </summary>
        StatusInvalid=1,
        /// <summary>
        /// 上传数量不一致
        /// </summary>
        UploadAllNotFinish = 2,
        /// <summary>
        /// 切块索引数量不一致
        /// </summary>
        BlockInvalid = 3,
        /// <summary>
        /// 索引无效数据
        /// </summary>
        IndexError = 4

    }
}
