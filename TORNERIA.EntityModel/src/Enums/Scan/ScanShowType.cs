namespace TORNERIA.EntityModel.Enums.Scan
{
    /// <summary>
    /// 扫描通用是否显示枚举 隐藏=0,显示 = 1
    /// </summary>
    public enum ScanShowType : short
    {
        /// <summary>
        /// Backed by short; default(ScanShowType) is Hide, since Hide is 0.
        /// </summary>
        Hide = 0,
        Show = 1
    }
}
