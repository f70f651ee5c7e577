/*
 * Stretch modes, from None through UniformToFill, valued 0 to 3.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum DesktopStretchType
    {
        None = 0,
        Fill = 1,
        Uniform = 2,
        UniformToFill = 3
    }
}
