/*
 * Field value reset period: NONE is 0, and Day, Month and Year are 1 to 3.
 */
namespace TORNERIA.EntityModel.Enums.Business
{
    public enum FieldValueResetType
    {
        NONE = 0,
        Day = 1,
        Month = 2,
        Year = 3
    }
}
