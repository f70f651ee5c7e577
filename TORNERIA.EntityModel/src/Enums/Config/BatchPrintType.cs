/*
 * Batch output actions: preview (0, the default), print (1) or export (2).
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum BatchPrintType : int
    {
        PrintPreview =0,

        Print = 1,

        Export =2
    }
}
