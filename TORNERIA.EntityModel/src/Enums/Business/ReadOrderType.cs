namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// NONE is 0. All covers the user and their subordinates.
    /// </summary>
    public enum ReadOrderType
    {
        NONE = 0,
        /// <summary>
        /// 包括自己和下属
        /// </summary>
        All = 1,
        /// <summary>
        /// 所属部门 包括部门下属
        /// </summary>
        Dept = 2,
        /// <summary>
        /// 只能是自己,不包括下属
        /// </summary>
        Self = 3
    }
}
