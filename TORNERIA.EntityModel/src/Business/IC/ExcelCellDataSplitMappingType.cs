/*
 * How split Excel cell data is mapped: NONE, to fields, or to rows.
 */
namespace TORNERIA.EntityModel.Business.IC
{
    public enum ExcelCellDataSplitMappingType
    {
        NONE = 0,
        MappingField = 1,
        MappingRow = 2
    }
}
