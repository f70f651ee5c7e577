/*
 * Dock side for a desktop element: None is 0, then Left, Top, Right and Bottom.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum DesktopDockType
    {
        None = 0,
        Left = 1,
        Top = 2,
        Right = 3,
        Bottom = 4
    }
}
