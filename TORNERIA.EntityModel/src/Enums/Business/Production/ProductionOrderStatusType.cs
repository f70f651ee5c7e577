namespace TORNERIA.EntityModel.Enums.Business.Production
{
    /// <summary>
    /// 生产订单状态类型枚举
    /// </summary>
    public enum ProductionOrderStatusType : short
    {
        /// <summary>
        /// 计划
        /// </summary>
        Plan = 0,
        /// <summary>
        /// 已下达
        /// </summary>
        Released = 1,
        /// <summary>
        /// 已关闭
        /// </summary>
        Closed = 2,
        /// <summary>
        /// 已取消
        /// </summary>
        Canceled = 3
    }
}
