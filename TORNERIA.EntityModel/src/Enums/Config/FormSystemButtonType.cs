/*
 * Built-in form buttons: the Word print template (0, the default) and approval (1).
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum FormSystemButtonType : int
    {
        WordPrintTemplate = 0,

        Approve = 1
    }
}
