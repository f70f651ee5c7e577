/*
 * Three display states for the BOM tree view; Normal is 0 and therefore the default.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum BOMTreeViewType
    {
        Normal = 0,
        Hide = 1,
        Close = 2
    }
}
