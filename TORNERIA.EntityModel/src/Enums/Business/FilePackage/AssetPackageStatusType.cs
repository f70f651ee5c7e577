namespace TORNERIA.EntityModel.Enums.Business.FilePackage
{
    /// <summary>
    /// Pending is 0, so a new package reads as waiting.
    /// </summary>
    public enum AssetPackageStatusType : short
    {
        /// <summary>
        /// 等待打包
        /// </summary>
        Pending = 0,
        /// <summary>
        /// 正在打包
        /// </summary>
        Handlering = 1,
        /// <summary>
        /// 已完成打包
        /// </summary>
        Success = 2,
        /// <summary>
        /// 打包失败
        /// </summary>
        Error = 3
    }
}
