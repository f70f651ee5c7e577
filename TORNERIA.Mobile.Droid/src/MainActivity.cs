/*
 * Android launcher activity that starts Xamarin.Essentials and Xamarin.Forms and records the
 * device maker and navigation bar height in EnvironmentService. It then loads App with
 * AndroidInitializer, which binds the core service types to Android implementations. It keeps
 * CurActivityManager pointed at itself and dispatches OnActivityResult to callbacks registered by
 * request code.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Prism;
using Prism.Ioc;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Message;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Droid.Service;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace TORNERIA.Mobile.Droid
{
    [Activity(Label = "TORNERIA360", Theme = "@style/MainTheme", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        /// <summary>
        /// Activities started for a result hand it back here, by request code.
        /// </summary>
        public static readonly Dictionary<int, Action<Result>> ActivityResultCallBacks = new Dictionary<int, Action<Result>>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set here and again in OnResume, so CurActivityManager holds this activity after
            // creation and after each return to the foreground.
            CurActivityManager.GetInstance().SetCurrentActivity(this);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            // Both Init calls must come before LoadApplication, since App is built on
            // Xamarin.Forms.
            Forms.Init(this, savedInstanceState);

            // 登录页按手机厂商处理隐私勾选与存储权限
            var manufacturer = Build.Manufacturer.ToLower();
            // The match runs on the lower-cased maker name, so "HUAWEI" and "Xiaomi" both match.
            EnvironmentService.IsHuaWeiPhone = manufacturer.Contains("huawei");
            EnvironmentService.IsXiaoMiPhone = manufacturer.Contains("xiaomi");
            // Set before LoadApplication so the height is ready when App starts.
            EnvironmentService.Android_BottomNavigationBarHeight = BottomNavigationBarHeight();

            LoadApplication(new App(new AndroidInitializer()));
        }

        protected override void OnResume()
        {
            base.OnResume();
            CurActivityManager.GetInstance().SetCurrentActivity(this);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Unknown request codes are ignored. The entry is removed before the call, so each
            // callback runs once. Only the Result code is passed on, not the Intent.
            if (ActivityResultCallBacks.TryGetValue(requestCode, out var callBack))
            {
                ActivityResultCallBacks.Remove(requestCode);
                callBack(resultCode);
            }
        }

        /// <summary>
        /// Height of the system navigation bar in device-independent units; 0 without one.
        /// </summary>
        private int BottomNavigationBarHeight()
        {
            // GetIdentifier returns 0 when the system has no such dimension, which leads to the 0
            // below.
            int resourceId = Resources.GetIdentifier("navigation_bar_height", "dimen", "android");
            if (resourceId > 0)
            {
                // Pixels are divided by density and truncated; for example, 126 px at density 3.0
                // gives 42.
                return (int)(Resources.GetDimensionPixelSize(resourceId) / Resources.DisplayMetrics.Density);
            }
            return 0;
        }
    }

    public class AndroidInitializer : IPlatformInitializer
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // RegisterSingleton shares one instance across all resolves, while Register creates a
            // new instance on each resolve.
            containerRegistry.RegisterSingleton<IMSDKService, IMSDKService_Android>();
            containerRegistry.Register<FileManagerService, FileManagerService_Android>();
            containerRegistry.Register<ICommonMethodService, CommonMethodService_Android>();
            containerRegistry.RegisterSingleton<KeyboardNoticeService, KeyboardNoticeService_Android>();
            containerRegistry.RegisterSingleton<AMapService, AMapService_Android>();
            containerRegistry.RegisterSingleton<IToastService, ToastService_Android>();
            containerRegistry.RegisterSingleton<IPermissionsService, PermissionsService_Android>();
            containerRegistry.Register<IWifiInfoService, WifiInfoService_Android>();
            containerRegistry.RegisterSingleton<IAlbumPlatService, AlbumPlatService_Android>();
            containerRegistry.Register<OADatePickerService, OADatePickerService_Android>();
            containerRegistry.Register<IShareService, ShareService_Android>();
        }
    }
}
