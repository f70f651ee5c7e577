/*
 * A field-setting template applies to tables (0), queries (1) or all (100); 2–99 are unnamed.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum FieldSettingTemplateApplyToType :short
    {
        Table=0,
        Query=1,
        All=100
    }
}
