namespace TORNERIA.EntityModel.Enums.FMSite
{
    /// <summary>
    /// None=0, Unused=1, Using=2, Deleted=3. These are the same numbers as PageStatusEnum.
    /// </summary>
    public enum MenuStatusEnum
    {
        None,
        Unused,
        Using,
        Deleted
    }

    public enum PageItemEnum
    {
        /// <summary>
        /// System=1 and Custom=2.
        /// </summary>
        None = 0,

        /// <summary>
        /// 系统类
        /// </summary>
        System,

        /// <summary>
        /// 个性化
        /// </summary>
        Custom
    }

    public enum PageStatusEnum
    {
        /// <summary>
        /// The numbering matches MenuStatusEnum value for value.
        /// </summary>
        None,
        Unused,
        Using,
        Deleted
    }

    /// <summary>
    /// 站点的状态枚举
    /// </summary>
    public enum SiteStatusEnum
    {
        /// <summary>
        /// None=0, Developing=1, Stoped=2, Running=3, Closed=4.
        /// </summary>
        None,
        Developing,
        Stoped,
        Running,
        Closed
    }
    public enum SiteTypeEnum
    {
        /// <summary>
        /// Implicit numbering from 0 through 6. New types must be appended at the end.
        /// </summary>
        None,
        /// <summary>
        /// 内部应用
        /// </summary>
        InternalBusiness,
        /// <summary>
        /// 外部应用
        /// </summary>
        ExternalBusiness,
        /// <summary>
        /// 电脑商店
        /// </summary>
        PCStore,
    	/// <summary>
    	/// 微商城
    	/// </summary>
    	WechatStore,
		/// <summary>
    	/// 微信小程序
    	/// </summary>
        MiniApp,
        /// <summary>
        /// 微信公众号
        /// </summary>
        WebSite
    }



}
