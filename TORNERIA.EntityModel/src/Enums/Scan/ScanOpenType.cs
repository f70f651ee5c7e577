namespace TORNERIA.EntityModel.Enums.Scan
{
    /// <summary>
    /// 扫描通用打开方式枚举  关闭=0, 打开 = 1
    /// </summary>
    public enum ScanOpenType : short
    {
        /// <summary>
        /// Backed by short, so it fits a two-byte integer column.
        /// </summary>
        Closed = 0,
        Open = 1,
    }
}
