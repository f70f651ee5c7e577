using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Look
{
    /// <summary>
    /// 审批中心，修改审批模板，以及排序
    /// </summary>
    public class OAUpdateApproveOrderModel
    {
        /// <summary>
        /// 当前企业
        /// </summary>
        public int CurrCompanyID { get; set; }
        /// <summary>
        /// 当前用户
        /// </summary>
        public long CurrUserSign { get; set; }
        /// <summary>
        /// 包含新增的【单据模板关联表】数据列表
        /// </summary>
        public List<ApproveOrderItemModel> Adds { get; set; }
        /// <summary>
        /// 操作了的【单据模板关联表】数据列表
        /// </summary>
        public List<ApproveOrderItemModel> Updates { get; set; }
    }
}
