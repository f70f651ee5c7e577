namespace TORNERIA.DBModel.Business.IC
{
    /// <summary>
    /// Excel 导入模板
    /// </summary>
    public class ExcelImportTemplateModel
    {
    }
}
