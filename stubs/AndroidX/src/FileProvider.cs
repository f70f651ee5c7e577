// Stands in for AndroidX.Core.Content.FileProvider (Xamarin.AndroidX.Core): gives a file a content address under the
// provider's authority; there are no other apps here to read it.
using Android.Content;

namespace AndroidX.Core.Content
{
    public class FileProvider : Java.Lang.Object
    {
        public static global::Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            return global::Android.Net.Uri.Parse("content://" + authority + file.AbsolutePath);
        }
    }
}
