namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// NONE is 0; All is 1 and OA is 2, not bit flags.
    /// </summary>
    public enum PermissionGroupType : int
    {
        /// <summary>
        /// 0 
        /// </summary>
        NONE=0,

        /// <summary>
        /// 1
        /// </summary>
        All = 1,

        /// <summary>
        /// 2
        /// </summary>
        OA =2

    }
}
