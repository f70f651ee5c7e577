/*
 * Default value for one field, naming the table, the field and the value as strings.
 */
namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 表单默认值
    /// </summary>
    public class FormFieldDefaultValueModel
    {
        public string TableName { get; set; }
        public string FieldName { get; set; }

        public string FieldValue { get; set; }
    }
}
