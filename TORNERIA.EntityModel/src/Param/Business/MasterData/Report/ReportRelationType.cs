namespace TORNERIA.EntityModel.Param.Business.MasterData.Report
{
    /// <summary>
    /// 报表类型 User = 0, BPartner = 1, Contact = 2, Project = 3
    /// </summary>
    public enum ReportRelationType
    {
        /// <summary>
        /// Numbered by position: User 0, BPartner 1, Contact 2, Project 3; reordering changes the
        /// stored values.
        /// </summary>
        User,
        BPartner,
        Contact,
        Project,
    }
}
