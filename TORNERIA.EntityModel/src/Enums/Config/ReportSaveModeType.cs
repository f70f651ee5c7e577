namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 查询和报表保存数据的方式
    /// </summary>
    public enum ReportSaveModeType : int
    {
        /// <summary>
        /// SQL数据库
        /// </summary>
        ExecSql =0
    }
}
