using TORNERIA.EntityModel.Enums.FMSite;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.FMSite.DB
{
    /// <summary>
    /// 菜单数据表
    /// </summary>
    [TableInfo("T_FMMU")]
    public class MenuDBModel
    {
        /// <summary>
        /// 菜单ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int MenuID { get; set; }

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
        /// 站点标识
        /// </summary>
        public int SiteID { get; set; }
        /// <summary>
        /// 菜单标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 展示文本，单叶子时显示文本
        /// </summary>
        public string ShowText { get; set; }
        /// <summary>
        /// 描述/SEO
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        public string IconFullUrl { get; set; }
		/// <summary>
		/// 菜单状态
		/// </summary>
		public MenuStatusEnum MenuStatus { get; set; }

		/// <summary>
		/// 关联访问路径
		/// </summary>
		public string PageFullUrl { get; set; }
		/// <summary>
		/// 页面ID
		/// </summary>
		public int PageID { get; set; }
		// 0=级菜单
		/// <summary>
		/// 父级关联分类编号
		/// </summary>
		public int ParentID { get; set; }
		/// <summary>
		/// 排序编号
		/// </summary>
		public int SortID { get; set; }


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


		/// <summary>
		/// 下级
		/// </summary>
		[ColumnInfo(Ignore = true)]
		public List<MenuDBModel> Subs { get; set; }
		#endregion
	}
}
