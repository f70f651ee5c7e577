/*
 * Image shape kinds: Noraml is 0 and Ellipse is 1.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum DesktopImageShapeType
    {
        Noraml = 0,
        Ellipse = 1
    }
}
