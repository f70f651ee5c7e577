/*
 * Color flag with two values: Blue is 0 and Red is 1.
 */
namespace TORNERIA.EntityModel.Enums.Common
{
    public enum ColorFlag
    {
        Blue=0,
        Red=1,
    }
}
