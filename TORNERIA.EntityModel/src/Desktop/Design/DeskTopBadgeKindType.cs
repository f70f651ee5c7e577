/*
 * Badge kinds from Success to Information, with None last at 4 rather than 0.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum DeskTopBadgeKindType
    {
        Success = 0,
        Warning = 1,
        Error = 2,
        Information = 3,
        None = 4
    }
}
