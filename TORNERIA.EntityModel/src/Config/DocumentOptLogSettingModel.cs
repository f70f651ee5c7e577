/*
 * Pairs a document operation log type with the name of a date mapping field.
 */
using TORNERIA.EntityModel.Enums.Document;

namespace TORNERIA.EntityModel.Config
{
    public class DocumentOptLogSettingModel
    {
        public DocumentOptLogType DataType { get; set; }
        public string DateMapField { get; set; }
    }
}
