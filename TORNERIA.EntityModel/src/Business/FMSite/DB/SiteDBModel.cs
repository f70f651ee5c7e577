using TORNERIA.EntityModel.Enums.FMSite;
using TORNERIA.EntityModel.Enums.PlatformManagement;
using TORNERIA.EntityModel.Param.Query;
using System;

namespace TORNERIA.EntityModel.Business.FMSite.DB
{
	/// <summary>
	/// 站点数据对象
	/// </summary>
	[TableInfo("T_FMSI")]
	public class SiteDBModel
    {
		/// <summary>
		/// Parameterless constructor used when a site is created from scratch or filled in by a
		/// binder.
		/// </summary>
		public SiteDBModel()
		{
		}

		/// <summary>
		/// Copies only the stored table columns. UserName and CompanyName are not copied, so a copy
		/// starts with both null.
		/// </summary>
		public SiteDBModel(SiteDBModel model)
		{
			// The fields are assigned one by one. A column added to this class later needs its own
			// line here, or copies will carry its default value.
			SiteID = model.SiteID;
			UserSign = model.UserSign;
			CreateDate = model.CreateDate;
			UpdateDate = model.UpdateDate;
			Title = model.Title;
			Desc = model.Desc;
			IconFullUrl = model.IconFullUrl;
			FaviconFullUrl = model.FaviconFullUrl;
			RelaseUrl = model.RelaseUrl;
			SiteType = model.SiteType;
			SiteStatus = model.SiteStatus;
		}

		/// <summary>
		/// 站点ID
		/// </summary>
		[ColumnInfo(PrimaryKey = true)]
		public int SiteID { get; set; }

        /// <summary>
        /// 用户标识
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 建单日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// 站点标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 描述/SEO
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        public string IconFullUrl { get; set; }
        /// <summary>
        /// 收藏图标
        /// </summary>
        public string FaviconFullUrl { get; set; }
		/// <summary>
		/// 发布SITE的URL
		/// </summary>
		public string RelaseUrl { get; set; }
		/// <summary>
		/// 站点类型：0企业网-官网，1APP，2微信小程序
		/// </summary>
		public SiteTypeEnum SiteType { get; set; }
		/// <summary>
		/// 状态
		/// </summary>
		public SiteStatusEnum SiteStatus { get; set; }

		#region 非表字段
		/// <summary>
		/// 用户名称
		/// </summary>
		[ColumnInfo(Ignore = true)]
		public string UserName { get; set; }
		/// <summary>
		/// 公司名称
		/// </summary>
		[ColumnInfo(Ignore = true)]
		public string CompanyName { get; set; }
        #endregion

    }
}
