namespace TORNERIA.EntityModel.Business.ExternalCall
{
    /// <summary>
    /// 接收邮件队列参数
    /// </summary>
    public class RecevieUserMailQueueModel
    {
        /// <summary>
        /// 企业标识
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 用户标识
        /// </summary>
        public int UserSign { get; set; }
    }
}
