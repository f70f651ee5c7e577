namespace TORNERIA.EntityModel.Enums.TeamWork
{
    /// <summary>
    /// 审批类型，Common = 0, Project = 1
    /// </summary>
    public enum TemplateType : short
    {
        /// <summary>
        /// Backed by short; Common is 0 and therefore the default.
        /// </summary>
        Common = 0,
        Project = 1
    }
}
