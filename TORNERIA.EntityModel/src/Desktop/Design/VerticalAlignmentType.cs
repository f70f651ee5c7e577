/*
 * Vertical alignment; Default sits at 10, apart from Top through Stretch at 0 to 3.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum VerticalAlignmentType
    {
        Top = 0,
        Center = 1,
        Bottom = 2,
        Stretch = 3,
        Default = 10
    }
}
