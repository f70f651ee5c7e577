// Stands in for Xamarin.Forms.Platform.Android's Forms.Init: there is no screen here, so it installs headless platform
// services under the real Xamarin.Forms (pages, bindings, navigation and commands run; nothing is drawn).
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new HeadlessPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, HeadlessResourcesProvider>();
            IsInitialized = true;
        }

        class HeadlessTicker : Ticker
        {
            protected override void DisableTimer() { }
            protected override void EnableTimer() { }
        }

        class HeadlessResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class HeadlessPlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => !Platform.Android.MainThread.IsCurrent;
            public string RuntimePlatform => Device.Android;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public void BeginInvokeOnMainThread(Action action)
            {
                if (IsInvokeRequired)
                    Platform.Android.MainThread.Post(action);
                else
                    action();
            }
            public Ticker CreateTicker() => new HeadlessTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => input.GetHashCode().ToString();
            public string GetMD5Hash(string input) => input;
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
            public Color GetNamedColor(string name) => Color.Default;
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Task.FromResult<Stream>(null);
            public IIsolatedStorageFile GetUserStoreForApplication() => null;
            public void OpenUriAction(Uri uri) { }
            public void QuitApplication() { }
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 20));

            // The callback runs on the main thread, each time an interval after its last run, for as long as it returns
            // true and its app runs (a new Forms.Init is a new start: the former app's process is gone).
            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => Platform.Android.MainThread.Post(() =>
                {
                    if (Device.PlatformServices == this && callback())
                        timer.Change(interval, Timeout.InfiniteTimeSpan);
                    else
                        timer.Dispose();
                }), null, Timeout.Infinite, Timeout.Infinite);
                timer.Change(interval, Timeout.InfiniteTimeSpan);
            }
        }
    }
}
