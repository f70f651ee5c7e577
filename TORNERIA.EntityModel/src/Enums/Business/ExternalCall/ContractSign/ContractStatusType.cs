namespace TORNERIA.EntityModel.Enums.Business.ExternalCall.ContractSign
{
    /// <summary>
    /// Stored as a short. The numbers leave gaps between the states.
    /// </summary>
    public enum ContractStatusType : short
    {
        /// <summary>
        /// 处理中
        /// </summary>
        Handlering = 0,
        /// <summary>
        /// 已作废
        /// </summary>
        Canceled = 1,
        /// <summary>
        /// 撤销失败
        /// </summary>
        Error = 5,
        /// <summary>
        /// 完成待修正文档
        /// </summary>
        FinishCorrection = 8,
        /// <summary>
        /// 已完成
        /// </summary>
        Finished = 9,
    }
}
