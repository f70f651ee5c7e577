/*
 * Short-backed production order origin: ByHand is 0 and ByMRP is 1.
 */
namespace TORNERIA.EntityModel.Enums.Business.Production
{
    /// <summary>
    /// 生产订单来源类型
    /// </summary>
    public enum ProductionOrderOriginType : short
    {
        ByHand = 0,
        ByMRP = 1
    }
}
