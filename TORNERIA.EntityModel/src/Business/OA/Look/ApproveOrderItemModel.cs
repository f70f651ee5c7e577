using System;

namespace TORNERIA.EntityModel.Business.OA.Look
{
    /// <summary>
    /// OA 审批中心 审批模板项 通用模型
    /// </summary>
    public class ApproveOrderItemModel
    {
        /// <summary>
        /// 企业编码
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 所属单据
        /// </summary>
        public string FormID { get; set; }
        /// <summary>
        /// 模板ID
        /// </summary>
        public long TemplateID { get; set; }
        /// <summary>
        /// 模板名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 最后更新校验
        /// </summary>
        public DateTimeOffset? UpdateTime { get; set; }
    }
}
