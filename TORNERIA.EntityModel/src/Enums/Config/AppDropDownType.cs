/*
 * Two drop-down kinds, Custom (1) and User (2); the default 0 matches neither.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum AppDropDownType
    {
        Custom = 1,
        User = 2
    }
}
