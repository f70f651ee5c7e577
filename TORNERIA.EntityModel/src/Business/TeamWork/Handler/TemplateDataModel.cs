/*
 * Describes one template field: its name, caption, field type, value and description, whether it
 * spans several lines, and the direction of its caption.
 */
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.TeamWork;

namespace TORNERIA.EntityModel.Business.TeamWork.Handler
{
    /// <summary>
    /// 模板字段数据
    /// </summary>
    public class TemplateDataModel
    {
        public string FieldName { get; set; }

        public string FieldCaption { get; set; }

        public FieldType FieldType { get; set; }

        public string FieldValue { get; set; }

        public string FieldDesc { get; set; }

        public bool MultiLine { get; set; }

        public TemplateFieldTitleDirectionType CaptionDirection { get; set; }
    }
}
