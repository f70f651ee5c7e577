namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// Lookup parameters naming a user and a company by code.
    /// </summary>
    public class UserCompanyParamModel
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 单位编号
        /// </summary>
        public string CompanyCode { get; set; }
    }
}
