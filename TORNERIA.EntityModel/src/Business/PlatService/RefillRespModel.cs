using System;

namespace TORNERIA.EntityModel.Business.PlatService
{
    /// <summary>
    /// 充值响应模型
    /// </summary>
    public class RefillRespModel
    {
        /// <summary>
        /// rank,ID
        /// </summary>
        public int RankNum { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal RefillMoney { get; set; }
        /// <summary>
        /// 类型名
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = "";
    }
}
