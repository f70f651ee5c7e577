/*
 * Attachment file formats Excel, Html and PDF at 1–3, with NONE as the 0 default.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum DocumentToAttFileType : int
    {
        NONE = 0,
        Excel = 1,
        Html = 2,
        PDF = 3
    }
}
