/*
 * Knowledge-base operations on files and folders: create, modify or name change, with implicit
 * values 0 to 5.
 */
namespace TORNERIA.EntityModel.Business.KnowledgeBase.Handler
{
    public enum ItemOptEnum
    {
        FileCreate,
        FileModify,
        FileNameChange,
        FolderCreate,
        FolderModify,
        FolderNameChange
    }
}
