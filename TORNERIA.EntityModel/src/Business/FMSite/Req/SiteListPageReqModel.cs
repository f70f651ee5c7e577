using TORNERIA.EntityModel.Enums.FMSite;
using TORNERIA.EntityModel.Param.ListReq;

namespace TORNERIA.EntityModel.Business.FMSite.Req
{
    /// <summary>
    /// Site list filter. Both filters are enums and default to their zero value when the caller
    /// omits them.
    /// </summary>
    public class SiteListPageReqModel:ListPageReqModel
    { // code table
        /// <summary>
        /// 站点类型
        /// </summary>
        public SiteTypeEnum SiteType { get; set; }
		// code table
		/// <summary>
		/// 状态
		/// </summary>
		public SiteStatusEnum SiteStatus { get; set; }
    }
}
