// Stand-in for Xamarin.Plugin.FilePicker: the phone's file picker. PickFile answers "nothing picked" (null)
// unless the environment variable STUB_PICK_FILE names a file.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.FilePicker.Abstractions;

namespace Plugin.FilePicker
{
    public static class CrossFilePicker
    {
        public static IFilePicker Current { get; } = new FilePicker();
    }

    class FilePicker : IFilePicker
    {
        public Task<FileData> PickFile()
        {
            string path = Environment.GetEnvironmentVariable("STUB_PICK_FILE");
            return Task.FromResult(string.IsNullOrEmpty(path) ? null : new FileData(Path.GetFullPath(path)));
        }
    }
}
