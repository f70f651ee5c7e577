namespace TORNERIA.EntityModel.Enums.Business.Production
{
    /// <summary>
    /// BOM物料项目类型枚举
    /// 物料特征
    /// 替代料
    /// </summary>
    public enum BOMFeatureItemType : short
    {
        /// <summary>
        /// Feature is 0.
        /// </summary>
        Feature = 0,
        Replace = 1
    }
}
