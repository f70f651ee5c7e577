namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// NONE is 0 for a draft with no status yet; Temp drafts are not yet submitted and Generate
    /// means a document was created.
    /// </summary>
    public enum DraftStatusType : short
    {
        NONE = 0,
        /// <summary>
        /// 审核中
        /// </summary>
        Approval = 1,

        /// <summary>
        /// 审核拒绝
        /// </summary>
        Refuse = 2,

        /// <summary>
        /// 未确认
        /// </summary>
        NotConfirm = 3,

        /// <summary>
        /// 临时文件，未提交平台
        /// </summary>
        Temp = 4,

        /// <summary>
        /// 已生成单据
        /// </summary>
        Generate = 5,

        /// <summary>
        /// 无效的
        /// </summary>
        Invalid = 6
    }
}
