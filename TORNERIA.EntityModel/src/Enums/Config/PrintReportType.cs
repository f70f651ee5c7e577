/*
 * Print report kinds: NONE (0, the default) or Word (1).
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum PrintReportType : short
    {
        NONE = 0,
        Word=1
    }
}
