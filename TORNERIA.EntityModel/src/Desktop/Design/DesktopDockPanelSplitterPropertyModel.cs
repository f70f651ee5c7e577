/*
 * Splitter margin string (empty by default), plus width and height, both 0 until set.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public class DesktopDockPanelSplitterPropertyModel
    {
        public string Margin { get; set; } = "";
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
