namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 简单的公司用户信息
    /// </summary>
    public class CompanyUserShortModel
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 用户签名
        /// </summary>
        public int UserSign { get; set; }
    }
}
