namespace TORNERIA.EntityModel.Report
{
    /// <summary>
    /// Word 打印模板
    /// </summary>
    public class WordPrintTemplateModel
    {
    }
}
