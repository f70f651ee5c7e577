/*
 * Lists two byte-sized input sources, Input as 0 and Image as 1.
 */
namespace TORNERIA.EntityModel.Enums.InvoiceCheck
{
    public enum SourceType : byte
    {
        Input,
        Image
    }
}
