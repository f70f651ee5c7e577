using TORNERIA.EntityModel.Enums.FMSite;
using System;

namespace TORNERIA.EntityModel.Business.FMSite.DB
{
	/// <summary>
	/// 页面数据对象
	/// </summary>
	[TableInfo("T_FMPA")]
    public class PageDBModel
    {
		/// <summary>
		/// 页面ID
		/// </summary>
		[ColumnInfo(PrimaryKey = true)]
		public int PageID { get; set; }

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
		/// 标题
		/// </summary>
		public string Title { get; set; }
		/// <summary>
		/// 描述/SEO
		/// </summary>
		public string Desc { get; set; }
		/// <summary>
		/// 内容 
		/// </summary>
		public string Content { get; set; }

		/// <summary>
		/// 代码字符串
		/// </summary>
		public string CodeString { get; set; }
		/// <summary>
		/// 页面项类型
		/// </summary>
		public PageItemEnum ItemType { get; set; }
		/// <summary>
		/// 表单模板
		/// </summary>
		public string FormID { get; set; }
		/// <summary>
		/// 页面大小
		/// </summary>
		public string Size { get; set; }
		/// <summary>
		/// 图标
		/// </summary>
		public string IconFullUrl { get; set; }
		/// <summary>
		/// 状态：0初始化，1使用中，2关闭
		/// </summary>
		public PageStatusEnum Status { get; set; }
		// 0=否定编辑，1派生编辑（编辑后系统自动增加扩充标记）
		/// <summary>
		/// 派生编辑
		/// </summary>
		public int BasePageID { get; set; }
		/// <summary>
		/// 版本编号
		/// </summary>
		public int Ver { get; set; }
		/// <summary>
		/// 排序编号
		/// </summary>
		public int SortID { get; set; }
		/// <summary>
		/// 基础页面类型
		/// </summary>
		public string PageType { get; set; }
		/// <summary>
		/// 信息提交数据关联标识
		/// </summary>
		public string DataKey { get; set; }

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
