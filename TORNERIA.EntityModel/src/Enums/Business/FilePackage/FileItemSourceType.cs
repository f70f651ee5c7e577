/*
 * Short-backed source of a packaged file item, from Folder (0) to Contract (3).
 */
namespace TORNERIA.EntityModel.Enums.Business.FilePackage
{
    public enum FileItemSourceType : short
    {
        Folder = 0,
        File = 1,
        Document = 2,
        Contract = 3
    }
}
