namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// Stored as a short. NONE is 0.
    /// </summary>
    public enum ApproveStageType : short
    {
        NONE = 0,
        /// <summary>
        /// 固定审批人
        /// </summary>
        FixedStage = 1,
        /// <summary>
        /// 符合条件的任何人
        /// </summary>
        DynamicStage = 2,
        /// <summary>
        /// 领导审批，考虑到组织划分，默认直接领导审批
        /// </summary>
        LeaderStage = 3,
        /// <summary>
        /// 第三方结果
        /// </summary>
        ThirdParty = 4,
        /// <summary>
        /// 默认审批人
        /// 条件规则 对应的审批人,满足条件就流转到这个环节
        /// 连接前一个环节 一个default审批人，场景是默认需要走向同一个员工
        /// 备选审批人 当前直接领导已经指定了审批人 增加一个条件达到条件的也要走向这里
        /// 
        /// </summary>
        DefaultStage = 5,
        /// <summary>
        /// 上一个阶段的审批人加签
        /// 
        /// </summary>
        PreviousStageAddApproveUser = 6
    }
}
