/*
 * Treats two LookApproveOrderItemModel items as the same when FormID and TemplateID match,
 * whatever their Name or counts.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Look
{
    /// <summary>
    /// OA 审批中心 审批模板项 比较扩展模型
    /// </summary>
    public class LookApproveOrderItemCompareModel : IEqualityComparer<LookApproveOrderItemModel>
    {
        public bool Equals(LookApproveOrderItemModel x, LookApproveOrderItemModel y)
        {
            // If either side is null the result is false, even when both are null.
            return x != null && y != null && x.FormID == y.FormID && x.TemplateID == y.TemplateID;
        }
        public int GetHashCode(LookApproveOrderItemModel obj)
        {
            return obj.ToString().GetHashCode();
        }
    }
}
