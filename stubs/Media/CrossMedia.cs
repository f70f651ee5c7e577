// Stand-in for Xam.Plugin.Media: the phone's photo album. A pick answers "nothing picked" (null) unless the
// environment variable STUB_PICK_PHOTOS names photo files (separated by the path separator, ':' here).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new Media();
    }

    class Media : IMedia
    {
        public bool IsPickPhotoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        public Task<List<MediaFile>> PickPhotosAsync(PickMediaOptions options = null, MultiPickerOptions pickerOptions = null)
        {
            string paths = Environment.GetEnvironmentVariable("STUB_PICK_PHOTOS");
            if (string.IsNullOrEmpty(paths))
                return Task.FromResult<List<MediaFile>>(null);
            return Task.FromResult(paths.Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => new MediaFile(Path.GetFullPath(p))).ToList());
        }
    }
}
