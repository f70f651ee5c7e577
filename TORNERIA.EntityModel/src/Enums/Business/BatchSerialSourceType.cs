namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// 这三个字段都不是准确的，打开界面关联的BaseEntry，可以为null，基准明细在解除或者删除时也可以配置为null，因此完全不可靠
    /// </summary>
    public enum BatchSerialSourceType
    {
        /// <summary>
        /// All is 0, so a default value applies no source filter.
        /// </summary>
        All = 0,
        /// <summary>
        /// 批次从最后一次入库业务伙伴处获取，序列号则不限制
        /// </summary>
        BPartners = 1,
        /// <summary>
        /// 基准关联出来的批次或者序列号
        /// </summary>
        BaseAlloc = 2,
        /// <summary>
        /// 所有基准单据的已经分配的
        /// </summary>
        Base = 3,
        /// <summary>
        /// 当前单据已经关联的
        /// </summary>
        Current = 4
    }
}
