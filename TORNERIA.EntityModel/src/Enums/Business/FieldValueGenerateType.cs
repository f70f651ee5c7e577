/*
 * How a field value is generated; Const is 0.
 */
namespace TORNERIA.EntityModel.Enums.Business
{
    public enum FieldValueGenerateType
    {
        Const = 0,
        Today = 1,
        Field = 2,
        SerialNumber = 3,
        DocumentFlag = 4,
    }
}
