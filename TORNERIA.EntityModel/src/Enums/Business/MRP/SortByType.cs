namespace TORNERIA.EntityModel.Enums.Business.MRP
{
    /// <summary>
    /// Starts at 1, so 0 is not a valid value.
    /// </summary>
    public enum SortByType
    {
        /// <summary>
        /// 存货顺序码
        /// </summary>
        SortBy=1,
        /// <summary>
        /// 按物料编码
        /// </summary>
        ItemCode=2,
        /// <summary>
        /// 按物料名称
        /// </summary>
        ItemName=3,
        /// <summary>
        /// 按物料组
        /// </summary>
        ItemGroup=4
    }
}
