using System;

namespace TORNERIA.EntityModel.Business.PlatService
{
    /// <summary>
    /// 余额响应模型
    /// </summary>
    public class BalanceRespModel
    {
        /// <summary>
        /// 类型编码
        /// </summary>
        public string TypeCode { get; set; }
        /// <summary>
        /// 类型名
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public decimal BalanceMoney { get; set; }
    }
}
