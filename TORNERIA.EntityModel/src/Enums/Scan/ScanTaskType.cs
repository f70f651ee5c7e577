namespace TORNERIA.EntityModel.Enums.Scan
{
    /// <summary>
    /// 扫描任务类型枚举 入库模块 = 1, 出库模块 = 2, 盘点模块 = 3
    /// </summary>
    public enum ScanTaskType
    {
        /// <summary>
        /// Numbering starts at 1, so default(ScanTaskType) is 0, which has no named member.
        /// </summary>
        InboundScanModule = 1,
        OutboundScanModule = 2,
        StockTakeModule = 3
    }
}
