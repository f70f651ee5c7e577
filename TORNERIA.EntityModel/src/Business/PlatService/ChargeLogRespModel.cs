using System;

namespace TORNERIA.EntityModel.Business.PlatService
{
    /// <summary>
    /// 充值日志响应模型
    /// </summary>
    public class ChargeLogRespModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 序号/排名
        /// </summary>
        public int RankNum { get; set; }
        /// <summary>
        /// 用户签名
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 产品业务名
        /// </summary>
        public string TypeName { get; set; } = "";
        /// <summary>
        /// 关联项目名
        /// </summary>
        public string ProjectName { get; set; } = "";
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 充值数量
        /// </summary>
        public int ChargeNum { get; set; }
        /// <summary>
        /// 费用
        /// </summary>
        public decimal ChargeMoney { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Remark { get; set; } = "";
    }
}
