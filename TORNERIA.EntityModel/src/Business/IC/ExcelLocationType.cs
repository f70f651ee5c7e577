/*
 * Whether an Excel location is absolute or relative; Absolute is 0.
 */
namespace TORNERIA.EntityModel.Business.IC
{
    public enum ExcelLocationType
    {
        Absolute = 0,
        Relative = 1
    }
}
