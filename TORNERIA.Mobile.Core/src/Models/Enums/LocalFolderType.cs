/*
 * Two local folder kinds: Image is 0 and DownLoad is 1.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum LocalFolderType
    {
        Image, //沙盒Image目录                  
        DownLoad,//沙盒DownLoad目录
    }
}
