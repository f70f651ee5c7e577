/*
 * Whether Excel text matching uses equality or containment; Equals is 0.
 */
namespace TORNERIA.EntityModel.Business.IC
{
    public enum ExcelCharCompareModeType
    {
        Equals = 0,
        Contain = 1
    }
}
