namespace TORNERIA.EntityModel.Enums.Business.Production
{
    /// <summary>
    /// Assemble is 0, so a default value means a manufacturing BOM tree.
    /// </summary>
    public enum BOMTreeType : short
    {
        /// <summary>
        /// 制造BOM树
        /// </summary>
        Assemble = 0,
        /// <summary>
        /// 销售BOM树
        /// </summary>
        Sale = 1,
        /// <summary>
        /// 生产BOM树
        /// </summary>
        Production = 2,
        /// <summary>
        /// 模型BOM树
        /// </summary>
        Tepmlate = 3
    }
}
