/*
 * Which part of an Excel layout a field belongs to: header, detail or footer.
 */
namespace TORNERIA.EntityModel.Business.IC
{
    public enum ExcelFieldAreaType
    {
        Header = 0,
        Detail = 1,
        Footer = 2
    }
}
