/*
 * Direction within an Excel sheet, right or down, with Right as 0.
 */
namespace TORNERIA.EntityModel.Business.IC
{
    public enum ExcelDirectionType
    {
        Right = 0,
        Down = 1
    }
}
