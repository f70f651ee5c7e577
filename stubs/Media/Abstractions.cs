// Stand-in for Xam.Plugin.Media: the album interface and the picked file / options types the app uses.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        bool IsPickPhotoSupported { get; }
        Task<bool> Initialize();
        Task<List<MediaFile>> PickPhotosAsync(PickMediaOptions options = null, MultiPickerOptions pickerOptions = null);
    }

    public class MediaFile
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    /// <summary>
    /// The library's PhotoSize also has Small, Large, Custom and MaxWidthHeight members.
    /// </summary>
    public enum PhotoSize
    {
        Full,
        Medium,
    }

    public class PickMediaOptions
    {
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
    }

    public class MultiPickerOptions
    {
        public string DoneButtonTitle { get; set; }
    }
}
