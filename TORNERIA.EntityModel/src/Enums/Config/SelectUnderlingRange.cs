namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// No member is 0; All is implicitly 2, following Direct.
    /// </summary>
    public enum SelectUnderlingRange :int
    {
        /// <summary>
        /// 本部门
        /// </summary>
        Direct = 1,
        /// <summary>
        /// 子部门
        /// </summary>
        All
    }
}
