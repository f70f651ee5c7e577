/*
 * Direction a panel expands in; Down is 0 and the default.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum ExpandDirectionType : int
    {
        Down = 0,
        Up = 1,
        Left = 2,
        Right = 3
    }
}
