// Stands in for the Android part of Xamarin.Essentials' Platform (the served netstandard Xamarin.Essentials has no
// Platform class): Init keeps the application context that the app's Android code reads back.
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Context AppContext { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            AppContext = activity.ApplicationContext;
        }
    }
}
