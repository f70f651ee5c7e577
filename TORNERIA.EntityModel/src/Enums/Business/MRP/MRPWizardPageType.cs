namespace TORNERIA.EntityModel.Enums.Business.MRP
{
    /// <summary>
    /// The values run in wizard order from 0, so reordering them changes the flow.
    /// </summary>
    public enum MRPWizardPageType
    {
        /// <summary>
        /// 主页
        /// </summary>
        Home=0,
        /// <summary>
        /// 解决方案总览
        /// </summary>
        SolutionList=1,
        /// <summary>
        /// 解决方案详情
        /// </summary>
        SolutionDetail=2,
        /// <summary>
        /// 选择物料
        /// </summary>
        MaterialSelectList=3,
        /// <summary>
        /// 选择库存数据源
        /// </summary>
        StockDataSource=4,
        /// <summary>
        /// 数据源
        /// </summary>
        UdoDataSource=5,
        /// <summary>
        /// 结束数据源选择
        /// </summary>
        Finish=6,
    }
}
