namespace TORNERIA.EntityModel.Enums.Approve
{
    /// <summary>
    /// 审批人类型
    /// </summary>
    public enum ApproveUserType : short
    {
        //处理人
        Approve = 1,
        //会签人
        Countersign = 2
    }
}
