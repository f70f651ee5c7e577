namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// There is no 0 or 2, so a default value matches no member.
    /// </summary>
    public enum FoctoringComapnyApproveType : short
    {
        /// <summary>
        /// 审批通过
        /// </summary>
        ApprovePass = 1,        
        /// <summary>
        /// 拒绝审批
        /// </summary>
        Refuse = 3,  
    }
}
