namespace TORNERIA.EntityModel.WebSite
{
    /// <summary>
    /// 菜单表
    /// </summary>
    public class WebSiteMenuModel
    {
        /// <summary>
        /// 站点
        /// </summary>
        public string PlatformID { get; set; }
        /// <summary>
        /// 菜单ID
        /// </summary>
        public string MenuID { get; set; }
        /// <summary>
        /// 菜单名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 菜单Icon
        /// </summary>
        public string ImageUrl { get; set; }
        /// <summary>
        /// 跳转页面
        /// </summary>
        public string PageID { get; set; }
    }
}
