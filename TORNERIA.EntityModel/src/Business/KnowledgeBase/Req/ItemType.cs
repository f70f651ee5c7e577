/*
 * Knowledge-base item kind in requests: Folder is 0, File is 1.
 */
namespace TORNERIA.EntityModel.Business.KnowledgeBase.Req
{
    public enum ItemType
    {
        Folder = 0,
        File = 1,
    }
}
