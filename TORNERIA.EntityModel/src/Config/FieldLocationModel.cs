/*
 * Describes one field's name, caption, width and FieldType for placing it on screen.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config
{
    public class FieldLocationModel
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FieldType FieldType { get; set; }
    }
}
