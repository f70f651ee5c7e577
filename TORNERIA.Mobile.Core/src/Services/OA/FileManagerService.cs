/*
 * Declares folder paths, saving bytes to the external folder, opening a file with another app and
 * resolving a file's local path.
 */
namespace TORNERIA.Mobile.Core.Services.OA
{
    public interface FileManagerService
    {
        string ExternalFileFolderPath();
        string FileFolderPath();
        string ImageFolderPath();
        void SaveFileToExternalFileFolder(string fileName, byte[] bytess);
        void OpenFileWithThirdApp(string fileName);
        string GetLocalFilePath(string fileName);
    }
}
