/*
 * Desktop layout container kinds: NONE at 0 and nine containers, from Grid (1) to Border (9).
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum DesktopContainerType
    {
        NONE = 0,
        //前面6样是已经支持的
        Grid = 1,
        StackPanel = 2,
        WrapPanel = 3,
        Card = 4,
        TabControl = 5,
        GroupBox = 6,

        Expander = 7,
        DockPanel = 8,
        Border = 9,
    }
}
