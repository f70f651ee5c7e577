using TORNERIA.EntityModel.Enums.FMSite;
using TORNERIA.EntityModel.Param.ListReq;

namespace TORNERIA.EntityModel.Business.FMSite.Req
{
	/// <summary>
	/// Page list filter on top of the shared paging fields. SiteID, ItemType and Status are value
	/// types, so an unset filter arrives as 0 or the first enum value, not null.
	/// </summary>
	public class PageListPageReqModel :ListPageReqModel
    {
		#region Props

		// code table
		/// <summary>
		/// 站点标识
		/// </summary>
		public int SiteID { get; set; }
		// code table
		/// <summary>
		/// 页面项类型
		/// </summary>
		public PageItemEnum ItemType { get; set; }
		/// <summary>
		/// 状态：0初始化，1使用中，2关闭
		/// </summary>
		public PageStatusEnum Status { get; set; }

		/// <summary>
		/// 基础页面类型
		/// </summary>
		public string PageType { get; set; }
        #endregion
    }
}
