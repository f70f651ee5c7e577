namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// BPartner is 0, so the default salesperson comes from the business partner unless set.
    /// </summary>
    public enum DftSalesSourceType : int
    {
        /// <summary>
        /// 业务伙伴设置
        /// </summary>
        BPartner =0,
        /// <summary>
        /// 当前用户
        /// </summary>
        CurrentUser=1,
        /// <summary>
        /// 自定义
        /// </summary>
        Custom =2
    }
}
