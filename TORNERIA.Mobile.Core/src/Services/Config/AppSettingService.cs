/*
 * Keeps the app's platform-wide settings row in a static cache backed by the platform SQLite
 * database, and reports the device type, device name and app version. AppSetting loads the row
 * whose IsCurrent is 1 on first access and keeps it until Logoff or SaveAsync sets the cache back
 * to null, so the next read goes to the database again. SaveAsync makes the saved row the current
 * one and clears the flag on the other rows it read. Logoff logs out every company, clears the
 * platform login user and closes the company database. Whether the agreement has been read is kept
 * as an operation record, not in the settings row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.Mobile.Core.Models;
using Xamarin.Forms.Xaml;
using System.Security.Cryptography;
using TORNERIA.Mobile.Core.Extensions;
using DeviceType = TORNERIA.EntityModel.Enums.General.DeviceType;

namespace TORNERIA.Mobile.Core.Services.Config
{
    public class AppSettingService
    {
        /// <summary>
        /// Single shared holder of the platform connection; PlatformDatabase and every read and
        /// write in this class go through it.
        /// </summary>
        private static PlatformDbService _platformDbService = new PlatformDbService();

        public static SQLite.SQLiteAsyncConnection PlatformDatabase
        {
            get { return _platformDbService.Database; }
        }
        /// <summary>
        /// Cache for AppSetting; null means either not loaded yet or no current row, so a missing
        /// row is queried again on each access.
        /// </summary>
        private static AppSettingModel appSetting;
        public static AppSettingModel AppSetting
        {
            get
            {
                if (appSetting == null)
                {
                    var sql = _platformDbService.Database.Table<AppSettingModel>().Where(c => c.IsCurrent == 1);
                    // The async query runs on a thread-pool task and is blocked on with Result,
                    // which keeps the getter synchronous; it gives null when no row has IsCurrent
                    // == 1.
                    appSetting = Task.Run(async () => await sql.FirstOrDefaultAsync()).Result;
                }
                return appSetting;
            }
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public static async Task Logoff()
        {
            // With no current settings row there is no login to end, and nothing is changed.
            if (AppSetting == null)
            {
                return;
            }
            var clist = await CompanyService.GetAllCompanyAsync();
            if (clist != null)
            {
                foreach (var item in clist)
                {
                    await CompanyService.Logoff(item);
                }
            }
            //账户信息也初始化
            AppSetting.PlatformLoginUser = null;
            // The cleared login user is written to the database before the cache is dropped below,
            // so IsLogin is still false after the next reload.
            await _platformDbService.Database.UpdateAsync(AppSetting);
            //关闭本地账户数据
            EnvironmentService.CompanySqliteService?.Close();
            // Forces the next AppSetting read to load from the database.
            appSetting = null;
        }

        /// <summary>
        /// 保存应用参数数据
        /// </summary>
        /// <param name="appSetting"></param>
        /// <returns></returns>
        public static async Task<bool> SaveAsync(AppSettingModel appSetting)
        {
            var platformData = await _platformDbService.Database.Table<AppSettingModel>().ToListAsync();
            if (platformData == null)
            {
                platformData = new List<AppSettingModel>();
            }
            // Rows are matched by MobilePhone; reusing the existing row's ID makes
            // InsertOrReplaceAsync overwrite that row instead of adding a second one.
            var item = platformData.FirstOrDefault(c => c.MobilePhone == appSetting.MobilePhone);
            if (item != null)
            {
                appSetting.ID = item.ID;
                appSetting.IsCurrent = 1;
            }
            else
            {
                // A new ID is the highest existing ID plus one, e.g. IDs 1, 2 and 5 give 6; an
                // empty table starts at 1.
                int id = platformData.Count == 0 ? 1 : platformData.Max(c => c.ID) + 1;
                appSetting.ID = id;
                // A ClientID is generated only for a new row and only when the caller left it
                // empty; format "N" gives 32 hex digits with no hyphens.
                if (string.IsNullOrEmpty(appSetting.ClientID))
                {
                    appSetting.ClientID = Guid.NewGuid().ToString("N");
                }
                appSetting.IsCurrent = 1;
            }
            await _platformDbService.Database.InsertOrReplaceAsync(appSetting);
            // platformData was read before the insert, so it holds the old rows; every one with
            // another ID loses its current flag, leaving the saved row as the only current one
            // among them.
            foreach (var temp in platformData)
            {
                if (temp.ID != appSetting.ID)
                {
                    temp.IsCurrent = 0;
                    await _platformDbService.Database.UpdateAsync(temp);
                }
            }
            // Clears the cache so AppSetting reloads and picks up the newly current row.
            AppSettingService.appSetting = null;
            return true;
        }

        /// <summary>
        /// 获取当前设备类型
        /// </summary>
        /// <returns></returns>
        public static DeviceType GetDeviceType()
        {
            // On iOS and Android, any idiom other than Phone (tablet, desktop and so on) maps to
            // the pad value; any other platform gives Other.
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
            {
                if (Xamarin.Forms.Device.Idiom == TargetIdiom.Phone)
                {
                    return DeviceType.iOS;
                }
                else
                {
                    return DeviceType.iOSPad;
                }
            }
            else if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
            {
                if (Xamarin.Forms.Device.Idiom == TargetIdiom.Phone)
                {
                    return DeviceType.Android;
                }
                return DeviceType.AndroidPad;
            }
            return DeviceType.Other;
        }

        /// <summary>
        /// 获取机型名称
        /// </summary>
        /// <returns></returns>
        public static string GetDeviceName()
        {
            var rStr = DeviceInfo.Name;
            // Names longer than 20 characters keep only their first 20, e.g. a 25-character name
            // loses its last 5.
            if (rStr.Length > 20)
                rStr = rStr.Substring(0, 20);
            return rStr;
        }

        /// <summary>
        /// 获取当前应用版本
        /// </summary>
        /// <returns></returns>
        public static string GetVersion()
        {
            return AppInfo.VersionString;
        }

        public static Boolean IsLogin
        {
            get
            {
                if (AppSetting == null)
                {
                    return false;
                }
                // Logged in means there is a current settings row and its PlatformLoginUser is
                // set.
                return AppSetting.PlatformLoginUser != null;
            }
        }

        #region 访问

        /// <summary>
        /// (检查)是否已阅读协议
        /// </summary>
        /// <returns></returns>
        public static async Task<bool> IsReadServiceAndPrivateInfo()
        {
            string key = "IsReadServiceAndPrivateInfo";
            // Read with a null company; the flag counts as set when any non-empty string is
            // stored.
            var obj = await HistoryRecordExtensions.GetLastOperationRecordAsync<String>(null, key);
            return !string.IsNullOrEmpty(obj);
        }

        /// <summary>
        /// 设置已阅读隐私政策
        /// </summary>
        public static async void SetReadServiceAndPrivateInfo(bool isRead = true)
        {
            string key = "IsReadServiceAndPrivateInfo";
            // Storing the key itself marks the agreement as read; storing an empty string clears
            // it, because IsReadServiceAndPrivateInfo treats empty as unread.
            string str = isRead ? key : "";
            await HistoryRecordExtensions.SetLastOperationRecordAsync(null, key, str);
            if (isRead)
            {
                // Only marking as read broadcasts "LoadPrivateFileAndService", with an empty
                // payload and a new object as sender.
                MessagingCenter.Send<Object, string>(new object(),
                    "LoadPrivateFileAndService", "");
            }
        }

        #endregion
    }
}
