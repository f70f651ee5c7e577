/*
 * Short-backed production mode: HomeMade is 0 and Outsourced is 1.
 */
namespace TORNERIA.EntityModel.Enums.Business.Production
{
    /// <summary>
    /// 生产方式
    /// </summary>
    public enum ProductionModeType : short
    {
        HomeMade = 0,
        Outsourced = 1
    }
}
