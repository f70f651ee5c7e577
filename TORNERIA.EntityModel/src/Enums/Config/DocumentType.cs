/*
 * Marks a document as Sale (1) or Purchase (2); NONE is 0 and the default.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum  DocumentType : short
    {
        NONE = 0,
        Sale = 1,

        Purchase = 2
    }
}
