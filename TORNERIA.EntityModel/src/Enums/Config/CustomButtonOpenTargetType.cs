namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Order is 0, so an unset target opens an order.
    /// </summary>
    public enum CustomButtonOpenTargetType : int
    {
        /// <summary>
        /// 订单
        /// </summary>
        Order=0,
        /// <summary>
        /// 查询报表
        /// </summary>
        QueryReport = 1,

        /// <summary>
        /// 主表
        /// </summary>
        Table=2,

        /// <summary>
        /// 明细表
        /// </summary>
        DetailTable=3,
    }
}
