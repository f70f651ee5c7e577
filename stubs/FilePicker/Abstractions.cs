// Stand-in for Xamarin.Plugin.FilePicker: the picker interface and the picked file.
using System.IO;
using System.Threading.Tasks;

namespace Plugin.FilePicker.Abstractions
{
    public interface IFilePicker
    {
        Task<FileData> PickFile();
    }

    public class FileData
    {
        readonly string _filePath;

        /// <summary>
        /// Unlike the plugin's FileData, this takes only a path, and FileName comes from that path.
        /// </summary>
        public FileData(string filePath)
        {
            _filePath = filePath;
        }

        public string FileName => Path.GetFileName(_filePath);

        public Stream GetStream() => File.OpenRead(_filePath);
    }
}
