namespace TORNERIA.EntityModel.Enums.Scan
{
    /// <summary>
    /// Scan模块用户类型  All=0, 指定用户 = 1
    /// </summary>
    public enum ScanModuleAuthType
    {
        /// <summary>
        /// Defined values are 0 and 1, so default(ScanModuleAuthType) is AllUsers.
        /// </summary>
        AllUsers = 0,
        DesignatedUsers = 1
    }
}
