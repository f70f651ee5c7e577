/*
 * Approval states for outsourced-processing companies and activation states for their users, both
 * stored as short.
 */
namespace TORNERIA.EntityModel.Enums.Foctoring;

/// <summary>
/// 委外加工企业审批状态类型
/// </summary>
public enum FoctoringCompanyApproveStatusType : short
{
    NONE,
    Approved,
    Locked,
    Rejected
}

/// <summary>
/// 委外加工用户状态类型
/// </summary>
public enum FoctoringUserStatusType : short
{
    /// <summary>
    /// NoActived is 0, the default.
    /// </summary>
    NoActived,
    Actived,
    Locked
}
