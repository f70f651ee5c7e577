/*
 * Holds the editor and data-source setting types used by form settings; each is declared here
 * without members.
 */
namespace TORNERIA.EntityModel.Config
{
    // FormSettingModel 的编辑器与数据源设置
    public class ApproveListDocumentTemplateSettingModel
    {
    }

    public class DateEditorSettingModel
    {
    }

    public class ProgressBarEditorSettingModel
    {
    }

    public class RatingEditorSettingModel
    {
    }

    public class SearchDropDownDataSourceModel
    {
    }
}
