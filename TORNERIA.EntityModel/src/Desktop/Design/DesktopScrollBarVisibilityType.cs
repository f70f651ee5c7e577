/*
 * Scroll bar visibility, with Disabled rather than Auto at value 0.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum DesktopScrollBarVisibilityType
    {
        Disabled = 0,
        Auto = 1,
        Hidden = 2,
        Visible = 3
    }
}
