/*
 * Holds the styling for required fields: font color, bold, italic, and an optional star mark with
 * its own color.
 */
namespace TORNERIA.EntityModel.Config
{
    public class NotNullFieldSytleModel
    {
        public string ForeColor { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool ShowStarMark { get; set; }
        public string StarMarkColor { get; set; }
    }
}
