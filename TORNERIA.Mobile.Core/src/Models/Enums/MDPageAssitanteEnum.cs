/*
 * None is 1 and SubTablePage is 2; DetailTable is an alias of SubTablePage.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum MDPageAssitanteEnum
    {
        None = 1,
        SubTablePage,
        DetailTable = SubTablePage,
    }
}
