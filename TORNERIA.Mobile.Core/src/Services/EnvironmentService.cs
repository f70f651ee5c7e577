/*
 * Provides process-wide static state and shared services for the mobile app: folders under local
 * app data, screen size in device-independent units, the selected company, the local SQLite
 * connection and calls to the platform HTTP API. Most values are computed on first read and cached
 * in static fields; a cached value of 0, null or empty counts as not yet computed and is worked
 * out again on the next read. ContainerProvider must be assigned before Database, AlbumPlatService
 * or Init are used, because those resolve their services from it. The selected company comes from
 * the company list and a stored history record, read synchronously.
 */
using Prism.Ioc;
using TORNERIA.DataUtils.Models;
using TORNERIA.EntityModel.Enums;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.Mobile.Core.Cache;
using TORNERIA.Mobile.Core.Extensions;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Interfaces.Config;
using TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.MessageEvent.Config;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
namespace TORNERIA.Mobile.Core.Services
{
    public class EnvironmentService
    {
        public static IContainerProvider ContainerProvider { get; set; }

        private static string _appDataFolder;

        private static string _imageFolder;

        private static LocalCache _localCache;
        static ISQLiteService sQLiteService;
        static int _deviceWidth;
        public static bool IsHuaWeiPhone = false;
        public static bool IsXiaoMiPhone = false;
        public static bool IsPopUpCompanyLoginPage = false;
        /// <summary>
        /// Callback that receives an empty model and is expected to write the iOS status bar height
        /// into its Index.
        /// </summary>
        public static Action<CommonTitleContentModel> QueryStatusBarAction;
        private static float _iosstatusBarHeigh;
        /// <summary>
        /// Queries the callback only while the cached height is 0; if no callback is set, or it
        /// leaves Index at 0, the next read asks again.
        /// </summary>
        public static float IOS_StatusBarHeigh { get {

                //IOS
                if (_iosstatusBarHeigh == 0)
                {
                    CommonTitleContentModel model = new CommonTitleContentModel();
                    if (QueryStatusBarAction != null)
                    {
                        QueryStatusBarAction(model);
                    }
                    _iosstatusBarHeigh = model.Index;
                }
                return _iosstatusBarHeigh;
            } }
        public static int BadgeNumber { get; set; }
        public static bool HadShowBadgeAndroid { get; set; } 

        public static int Android_BottomNavigationBarHeight = 0;

        public static LanguageType Language { get; set; }

        public static bool IsApproverAccount;
        private static int _companyID;
        /// <summary>
        /// Falls back to LastSelectCompanyID while the cached value is 0; because that getter also
        /// returns 0 when no company exists, each read repeats the lookup until a non-zero ID is
        /// found.
        /// </summary>
        public static int CompanyID { 
            get {
                if (_companyID == 0)
                {
                    _companyID = LastSelectCompanyID;
                }
                return _companyID;
            }
            set
            {
                _companyID = value;
            }
        }

        public static string PlatformServerAddressUrl
        {
            get
            {
                // The environment variable overrides the built-in platform address when it is set.
                return Environment.GetEnvironmentVariable("TORNERIA_PLATFORM_URL") ?? "https://open.platform.example";
            }
        }

        public static string AppDataFolder
        {
            get
            {
                if (string.IsNullOrEmpty(_appDataFolder))
                {
                    _appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                }

                return _appDataFolder;
            }
        }
        /// <summary>
        /// Creates the Images subfolder the first time it is read in this process; later reads
        /// return the cached path without checking the disk again.
        /// </summary>
        public static string ImageFloder
        {
            get
            {
                if (string.IsNullOrEmpty(_imageFolder))
                {
                    _imageFolder = Path.Combine(AppDataFolder, "Images");
                    if (!Directory.Exists(_imageFolder))
                    {
                        Directory.CreateDirectory(_imageFolder);
                    }
                }
                return _imageFolder;
            }
        }
        public static string DashboardPath
        {
            get
            {
                // Unlike ImageFloder, the path is not cached, so the folder's existence is checked
                // and restored on every read.
                var floderPath = Path.Combine(AppDataFolder, "Dashboard");
                if (!Directory.Exists(floderPath))
                {
                    Directory.CreateDirectory(floderPath);
                }

                return floderPath;
            }
        }

        public static int DeviceWidth
        {
            get
            {
                if (_deviceWidth == 0)
                {
                    var deviceInfo = DeviceDisplay.MainDisplayInfo;
                    // Converts pixels to device-independent units, treating a density of 0 as 1;
                    // for example, 1080 px at density 2.75 gives 392.7, which the int cast
                    // truncates to 392.
                    _deviceWidth = (int)(deviceInfo.Width / (deviceInfo.Density == 0 ? 1 : deviceInfo.Density));
                }
                return _deviceWidth;
            }
        }
        static int _deviceHeight;
        public static int DeviceHeight
        {
            get
            {
                if (_deviceHeight == 0)
                {
                    var deviceInfo = DeviceDisplay.MainDisplayInfo;
                    _deviceHeight = (int)(deviceInfo.Height / (deviceInfo.Density == 0 ? 1 : deviceInfo.Density));
                }
                return _deviceHeight;
            }
        }

        public static LocalCache LocalCache
        {
            get
            {
                if (_localCache == null)
                {
                    _localCache = new LocalCache();
                }
                return _localCache;
            }
        }

        public static async Task<T> CallPlatformApiAsync<T>(string baseAddress,string urlPath,
            RequestType requestType = RequestType.GetRequest,
            Dictionary<string, object> apiParam = null,
            object postData = null,
            MediaFormatterType mediaFormatterType = MediaFormatterType.JSON,
             string secretCode = "",
            string token = "",
            bool autoShowError = false
            , int timeout = 0
            )
        {
            // An empty or null path returns default(T) without sending a request.
            if (String.IsNullOrEmpty(urlPath)) return default(T);
            var apidata = ApiData.GetApiParam(urlPath);
            var url = apidata.Item1;
            var formatparam = apidata.Item2;
            var model = new ApiInvokeModel
            {
                ApiFormatParam = formatparam,
                ApiUrl = url,
                BaseAddress = baseAddress,
                MediaType = mediaFormatterType,
                SecretCode = secretCode,
                RequestType = requestType,
                PostData = postData,
                AutoShowError = autoShowError,
                Timeout = timeout
            };
            if (!string.IsNullOrEmpty(token))
            {
                model.Token = token;
            }
            // Without a logged-in platform user the request is stamped with local UTC time;
            // otherwise it carries that user's session key and a timestamp taken from the user's
            // server time.
            if (AppSettingService.AppSetting == null || AppSettingService.AppSetting.PlatformLoginUser == null)
            {
                model.TimeStamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            }
            else
            {
                model.SessionKey = AppSettingService.AppSetting.PlatformLoginUser.SessionKey;
                model.TimeStamp = new DateTimeOffset(AppSettingService.AppSetting.PlatformLoginUser.GetServerDateTime()).ToUnixTimeSeconds();
            }
            if (apiParam != null)
            {
                // Keys are upper-cased, so keys that differ only in case overwrite each other and
                // the last one wins; each value must be non-null because ToString is called on it.
                Dictionary<string, string> finalApiParam = new Dictionary<string, string>();
                foreach (var item in apiParam)
                {
                        finalApiParam[item.Key.ToUpper()] = item.Value.ToString();
                }

              
                model.ApiArguments = finalApiParam;
            }

            T apiData = await model.ExecuteAsync<T>();      //执行 HTTP API 请求          
            return apiData;
        }


        public static SQLiteAsyncConnection Database
        {
            get
            {
                if (sQLiteService == null)
                {
                    // Resolved once from ContainerProvider and reused; CompanySqliteService
                    // returns this same cached instance, so it stays null until Database has been
                    // read.
                    sQLiteService = ContainerProvider.Resolve<ISQLiteService>();                    
                }

                return sQLiteService.Database;
            }
        }

        public static ISQLiteService CompanySqliteService
        {
            get
            {         
                    return sQLiteService;                
            }
        }

        static IAlbumPlatService albumPlatService;
        public static IAlbumPlatService AlbumPlatService
        {
            get
            {                       
                if (albumPlatService == null)
                {
                    albumPlatService = ContainerProvider.Resolve<IAlbumPlatService>();
                }
                return albumPlatService;
            }
        }
        public static ImageDownLoadFinishedEvent ImageDownLoadFinishedNotifyEvent { get; set; }

        /// <summary>
        /// Resolves IInitService from ContainerProvider on each call and runs its Init.
        /// </summary>
        public static void Init()
        {
            var Initservice = ContainerProvider.Resolve<IInitService>();
            Initservice.Init();
        }

        public static int LastSelectCompanyID
        {
            get
            {
                // Returns 0 until the app settings have been loaded.
                if (TORNERIA.Mobile.Core.Services.Config.AppSettingService.AppSetting == null)
                {
                    return 0;
                }                
                // Blocks the calling thread until the async company query finishes.
                var companyList = Task.Run(async () => await Services.Config.CompanyService.GetAllCompanyAsync()).Result;
                if (companyList == null || companyList.Count == 0)
                {
                    return 0;
                }
                else if (companyList.Count == 1)
                {
                    return companyList[0].ID;
                }
                int companyid = Task.Run(async () => await HistoryRecordExtensions.GetLastOperationRecordAsync<int>(null,
                    "LastSelectCompanyID")).Result;
                    
                // With companies 5 and 8 and a stored value of 8, returns 8; with a stored value
                // of 3 or 0, falls back to 5 and writes 5 back as the new stored value.
                bool foundcomapny = companyList.Exists(c => c.ID == companyid);
                if (!foundcomapny || companyid == 0)
                {
                    if (companyList.Count > 0)
                    {
                        companyid = companyList[0].ID;
                        _ = Task.Run(async () => await HistoryRecordExtensions.SetLastOperationRecordAsync(null,
               "LastSelectCompanyID", companyid)).Result
                   ;
                        return companyid;
                    }
                }

                if (foundcomapny)
                {
                    return companyid;
                }

                return  0; 
            }
            // Stores the value synchronously, then updates the cached field so CompanyID returns
            // it immediately.
            set { _ = Task.Run(async () => await HistoryRecordExtensions.SetLastOperationRecordAsync(null, "LastSelectCompanyID", value)).Result; _companyID = value; }
        }

    }
}
