namespace TORNERIA.EntityModel.Enums.Approve
{
    /// <summary>
    /// Stored as a short. Pending is 3, so the numbers do not follow the order of the flow.
    /// </summary>
    public enum ApproveStatus : short
    {
        NONE = 0,
        /// <summary>
        /// 审批通过
        /// </summary>
        ApprovePass = 1,
        /// <summary>
        /// 拒绝审批
        /// </summary>
        Rejected = 2,
        /// <summary>
        /// 审批中
        /// </summary>
        Pending = 3,

        /// <summary>
        /// 审批失效流程重头开始,新数据触发
        /// </summary>
        Invalid = 4,

        /// <summary>
        /// 重回上一个审批阶段
        /// </summary>
        BackPreviousStage = 5,
        /// <summary>
        /// 弃权
        /// </summary>
        Abstain = 6,
        // 移动端代码使用的名称
        Agree = ApprovePass,
        Refused = Rejected,
        Approval = Pending,
        NotStart = NONE,
        Voted = 7,
    }
}
