namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// DataSourceTemplate is 0, so unset templates are data source templates.
    /// </summary>
    public enum ExcelTemplateType : short
    {
        /// <summary>
        /// 数据源模板
        /// </summary>
        DataSourceTemplate = 0,

        /// <summary>
        /// 解析模板
        /// </summary>
        ParseTemplate = 1,

        /// <summary>
        /// 计算模板
        /// </summary>
        CalcTemplate = 2
    }
   
}
