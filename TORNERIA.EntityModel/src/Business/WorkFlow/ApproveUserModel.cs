/*
 * One approver in a workflow, holding the user's sign and name and the countersign flag.
 */
namespace TORNERIA.EntityModel.Business.WorkFlow
{
    /// <summary>
    /// 审批人
    /// </summary>
    public class ApproveUserModel
    {
        public int UserSign { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// 是否会签
        /// </summary>
        public bool Countersign { get; set; }
    }
}
