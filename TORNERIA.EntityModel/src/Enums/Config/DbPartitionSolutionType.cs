namespace TORNERIA.EntityModel.Enums.Config
{
    public enum DbPartitionSolutionType : int
    {
        /// <summary>
        /// None is 0, so an unset database is not partitioned.
        /// </summary>
        None = 0,
        /// <summary>
        /// 按季度
        /// </summary>
        ByQuarter = 1,
        /// <summary>
        /// 按仓库
        /// </summary>
        ByWarehouse = 2
    }
}
