/*
 * Font style: Normal is 0, followed by Italic and Oblique.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum DesktopFontStyleType
    {
        Normal = 0,
        Italic = 1,
        Oblique = 2
    }
}
