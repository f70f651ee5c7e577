/*
 * Font and foreground color string for a group header; Foreground defaults to empty.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public class DesktopGroupHeaderSettingModel
    {
        public DesktopControlFontModel Font { get; set; }
        public string Foreground { get; set; } = "";
    }
}
