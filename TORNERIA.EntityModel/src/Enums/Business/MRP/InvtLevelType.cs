namespace TORNERIA.EntityModel.Enums.Business.MRP
{
    /// <summary>
    /// Starts at 1. Empty means stock level is not considered.
    /// </summary>
    public enum InvtLevelType
    {
        /// <summary>
        /// 存货水平不考虑
        /// </summary>
        Empty=1,
        /// <summary>
        /// 存货要求
        /// </summary>
        Must=2,
        /// <summary>
        /// 最小存货量
        /// </summary>
        Min=3,
        /// <summary>
        /// 最大存货量
        /// </summary>
        Max=4,
    }
}
