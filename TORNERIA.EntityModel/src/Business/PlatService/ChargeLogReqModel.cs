using System;

namespace TORNERIA.EntityModel.Business.PlatService
{
    /// <summary>
    /// 充值日志请求模型
    /// </summary>
    public class ChargeLogReqModel
    {
        /// <summary>
        /// 当前页
        /// </summary>
        public int Page { get; set; }
        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string CustCode { get; set; }
        /// <summary>
        /// 业务类型ID
        /// </summary>
        public int TypeID { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 用户签名
        /// </summary>
        public long UserSign { get; set; }
    }
}
