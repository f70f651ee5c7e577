/*
 * Scope of an Excel file search: everything, or only the first floor.
 */
namespace TORNERIA.EntityModel.Business.IC
{
    public enum ExcelSearchFileType
    {
        SearchAll = 0,
        SearchFirstFloor = 1
    }
}
