namespace TORNERIA.EntityModel.Enums.Business.Production
{
    /// <summary>
    /// 生产订单物料流转来源类型枚举
    /// </summary>
    public enum ProductionMaterialSourceType : short
    {
        /// <summary>
        /// 普通物料
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 补充的物料
        /// </summary>
        Supplementary = 1
    }
}
