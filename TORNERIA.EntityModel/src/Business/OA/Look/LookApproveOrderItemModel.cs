using System;

namespace TORNERIA.EntityModel.Business.OA.Look
{
    /// <summary>
    /// OA 审批中心 审批模板项 模型
    /// </summary>
    public class LookApproveOrderItemModel
    {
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
        [Newtonsoft.Json.JsonIgnore]
        public DateTimeOffset? UpdateTime { get; set; }
        /// <summary>
        /// 待处理数
        /// </summary>
        public int WaitCount { get; set; }
    }
}
