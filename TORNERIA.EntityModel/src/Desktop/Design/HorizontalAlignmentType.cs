/*
 * Horizontal alignment; Default sits at 10, apart from Left through Stretch at 0 to 3.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum HorizontalAlignmentType
    {
        Left = 0,
        Center = 1,
        Right = 2,
        Stretch = 3,
        Default = 10
    }
}
