using System;

namespace TORNERIA.EntityModel.Business.OA.OABase
{
    /// <summary>
    /// OA草稿模型
    /// </summary>
    public class OADraftOrderModel
    {
        /// <summary>
        /// 无参构造函数（客户端使用）
        /// </summary>
        public OADraftOrderModel()
        {
            // Defaults to the local time at construction. A deserializer that sets CreateDate
            // overwrites it.
            CreateDate = DateTime.Now;
        }
        /// <summary>
        /// 草稿ID
        /// </summary>
        public long DraftID { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyID { get; set; }

        /// <summary>
        /// 模块ID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 用户UserSign
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        ///  业务内容
        /// </summary>
        public string Data { get; set; }
    }
}
