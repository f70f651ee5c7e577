/*
 * One grid column definition: Width defaults to the string "Auto", MaxWidth and MinWidth to 0.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public class DesktopGridColumnModel
    {
        public string Width { get; set; } = "Auto";
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
    }
}
