namespace TORNERIA.EntityModel.Enums.Business.Production
{
    /// <summary>
    /// 生产订单类型
    /// </summary>
    public enum ProductionOrderType : short
    {
        /// <summary>
        /// 标准生产订单
        /// </summary>
        Standard = 0,
        /// <summary>
        /// 特殊订单
        /// </summary>
        Particular = 1,
        /// <summary>
        /// 拆解订单
        /// </summary>
        Disassemble = 2
    }
}
