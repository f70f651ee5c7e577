using TORNERIA.EntityModel.Enums.FMSite;
using TORNERIA.EntityModel.Param.ListReq;

namespace TORNERIA.EntityModel.Business.FMSite.Req
{
    /// <summary>
    /// 分页后台菜单查询参数
    /// </summary>
    public class MenuListPageReqModel:ListPageReqModel
    {
        // code table
        /// <summary>
        /// 站点标识
        /// </summary>
        public int SiteID { get; set; }

		/// <summary>
		/// 菜单状态
		/// </summary>
		public MenuStatusEnum MenuStatus { get; set; }

	}
}
