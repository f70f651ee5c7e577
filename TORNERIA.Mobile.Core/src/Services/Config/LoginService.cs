/*
 * Handles the app's two kinds of login. The platform account's result and encrypted password go
 * into the app settings, and each company login's result is stored on its CompanyModel through
 * CompanyService. PlatformLoginAsync reuses or makes a device client ID, calls the platform login,
 * records the server time offset, closes the open account database and saves new settings.
 * CompanyLoginAsync calls the company server and writes the login onto the stored company row.
 * OneKeyLoginPrivateCompanyAsync first finds and stores a company on a private server when none is
 * given, then logs in and syncs. InitService warms the company cache and user head images in the
 * background.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.ApiRequest;
using TORNERIA.DataUtils.Models;
using TORNERIA.DataUtils.Security;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.User;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Interfaces.Config;
using TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Config.Login;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Core.Services.Config
{
    /// <summary>
    /// Paths of the platform server (EnvironmentService.PlatformServerAddressUrl).
    /// </summary>
    public static class PlatformApiPath
    {
        public const string Login = "api/Platform/V1/Login";
        public const string Logout = "api/Platform/V1/Logout";
    }

    /// <summary>
    /// Platform and company login.
    /// </summary>
    public class LoginService : ILoginService
    {
        const string CompanyPasswordKey = "AES_KEY_PLACEHOLDER_32_CHARACTER";
        const string PlatformPasswordKey = "<PLATFORM_CONFIG_KEY>";
        const string PasswordIV = "0001020304050607";

        public async Task<(bool, string)> PlatformLoginAsync(string countryRegion, string mobilePhone, string password)
        {
            try
            {
                var oldSetting = AppSettingService.AppSetting;
                // An existing client ID is reused so the install keeps one DeviceID across logins;
                // a new one is a GUID written as 32 hex digits without dashes.
                string clientID = oldSetting?.ClientID;
                if (string.IsNullOrEmpty(clientID))
                {
                    clientID = Guid.NewGuid().ToString("N");
                }
                var loginData = new PlatformUserLoginDataModel
                {
                    LoginCode = mobilePhone.ToFullPhoneNum(countryRegion),
                    DeviceID = clientID,
                    DeviceName = AppSettingService.GetDeviceName(),
                    DeviceType = AppSettingService.GetDeviceType(),
                    ClientVersion = AppSettingService.GetVersion(),
                    Password = password,
                    NationCode = "0"
                };
                var result = await EnvironmentService.CallPlatformApiAsync<ApiItemResult<PlatformUserLoginResultModel>>(
                    EnvironmentService.PlatformServerAddressUrl, PlatformApiPath.Login, RequestType.POST, null, loginData);
                // No reply or no Result fails with the server message if any, else with the
                // network message; a reply with a non-zero Code fails with its message.
                if (result == null || result.Result == null)
                {
                    return (false, result?.Msg ?? AppResource.NetRequestFailed);
                }
                if (result.Code != 0)
                {
                    return (false, result.Msg);
                }
                var loginUser = result.Result;
                // With no offset from the server, it is derived as server minus local time: a
                // SystemTime 2 seconds ahead of the device gives 2000.
                if (loginUser.TimeDiffMilliSecond == 0)
                {
                    loginUser.TimeDiffMilliSecond = (loginUser.SystemTime - DateTime.Now).TotalMilliseconds;
                }
                // SystemTime then holds the local time the login was received, not the server
                // clock.
                loginUser.SystemTime = DateTime.Now;
                // Only these five fields are set. The old region text is kept when it ends with a
                // space and the chosen code, as "name +86" for "+86"; otherwise it is looked up on
                // the platform.
                var setting = new AppSettingModel
                {
                    MobilePhone = mobilePhone,
                    Password = AESEncryptor.PlatformEncrypt(password, PlatformPasswordKey, PasswordIV),
                    CountryRegion = oldSetting?.CountryRegion?.EndsWith(" " + countryRegion) == true ? oldSetting.CountryRegion : await RegionNameAsync(countryRegion),
                    ClientID = clientID,
                    PlatformLoginUser = loginUser
                };
                // The account database follows the account, so the open one is closed first.
                EnvironmentService.CompanySqliteService?.Close();
                // CompanyID is reset after the save so no company of the previous account stays
                // selected.
                await AppSettingService.SaveAsync(setting);
                EnvironmentService.CompanyID = 0;
                return (true, string.Empty);
            }
            catch (Exception ex)
            {
                // Any exception, including from the region lookup or the settings save, is
                // reported as a network failure.
                LogHelper.Error(ex, "平台登录出错");
                return (false, AppResource.NetRequestFailed);
            }
        }

        /// <summary>
        /// The region as the login page shows and reads it, "name code" ("中国 +86"), named by the platform's region list.
        /// </summary>
        static async Task<string> RegionNameAsync(string code)
        {
            // Fetched on every call without caching; each region is a string dictionary matched on
            // its "Code" entry.
            var list = await ApiClient.GetAsync<ApiArrayResult<Dictionary<string, string>>>($"{EnvironmentService.PlatformServerAddressUrl}/api/Register/v1/GetCountryRegion", MediaFormatterType.JSON);
            var region = list?.Result?.FirstOrDefault(x => x.TryGetValue("Code", out var c) && c == code);
            // Falls back to the bare code when the code is not listed or the request gives no
            // result; an exception from the request reaches the caller.
            return region != null && region.TryGetValue("Chinese", out var name) ? $"{name} {code}" : code;
        }

        public async Task<bool> PlatformLogoutAsync()
        {
            var loginUser = AppSettingService.AppSetting?.PlatformLoginUser;
            // No platform login means nothing to end, which counts as success.
            if (loginUser == null)
            {
                return true;
            }
            // A failed server logout is only logged; AppSettingService.Logoff always runs and true
            // is always returned.
            try
            {
                await EnvironmentService.CallPlatformApiAsync<ApiResult>(EnvironmentService.PlatformServerAddressUrl,
                    PlatformApiPath.Logout, RequestType.POST, null, null, MediaFormatterType.JSON, "", loginUser.Token);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "平台退出出错");
            }
            await AppSettingService.Logoff();
            return true;
        }

        public async Task<(bool, string)> CompanyLoginAsync(CompanyModel company, string userCode, string password)
        {
            if (company == null)
            {
                return (false, AppResource.PleaseChooseLoginedCompany);
            }
            try
            {
                var appSetting = AppSettingService.AppSetting;
                // The request carries the platform user's sign (0 without a platform login) and
                // the platform client ID, so the company server sees the same device ID as the
                // platform.
                var loginModel = new LoginUserModel
                {
                    CompanyID = company.ID,
                    CompanyCode = company.CompanyCode,
                    UserCode = userCode,
                    Password = password,
                    DeviceID = appSetting?.ClientID,
                    DeviceName = AppSettingService.GetDeviceName(),
                    DeviceType = AppSettingService.GetDeviceType(),
                    ClientVersion = AppSettingService.GetVersion(),
                    Language = EnvironmentService.Language,
                    MobilePhone = appSetting?.MobilePhone,
                    LoginType = LoginType.Mobile,
                    LoginDate = DateTime.Now,
                    PlatformUserSign = appSetting?.PlatformLoginUser?.UserSign ?? 0
                };
                var result = await company.CallApiAsync<ApiItemResult<LoginResultModel>>(ApiType.UserLogin, null, loginModel);
                if (result == null)
                {
                    return (false, AppResource.NetRequestFailed);
                }
                // A missing Result fails like a non-zero Code, with the server message.
                if (result.Code != 0 || result.Result == null)
                {
                    return (false, result.Msg);
                }
                var loginUser = result.Result;
                // Unlike the platform login, the offset is always recomputed as server minus local
                // time; a default SystemTime gives 0 rather than a difference from the default
                // value.
                company.TimeDiffMilliSecond = loginUser.SystemTime == default ? 0 : (loginUser.SystemTime - DateTimeOffset.Now).TotalMilliseconds;
                company.LoginUser = loginUser;
                company.Password = AESEncryptor.PlatformEncrypt(password, CompanyPasswordKey, PasswordIV);
                if (!string.IsNullOrEmpty(loginUser.CompanyName))
                {
                    company.Name = loginUser.CompanyName;
                }
                // A stored sign is kept; 0 is filled from the current platform login.
                if (company.PlatfromUserSign == 0)
                {
                    company.PlatfromUserSign = appSetting?.PlatformLoginUser?.UserSign ?? 0;
                }
                // For a stored company, AddCompanyAsync merges only name and server fields into
                // the row it reads, so the row is reread here and given the login, password and
                // offset. For a new company, this instance was saved as it is.
                await CompanyService.AddCompanyAsync(company);
                var stored = await CompanyService.GetCompanyAsync(company.ID);
                if (stored != null && stored != company)
                {
                    stored.LoginUser = loginUser;
                    stored.Password = company.Password;
                    stored.TimeDiffMilliSecond = company.TimeDiffMilliSecond;
                    await CompanyService.SaveAsync(stored);
                }
                return (true, string.Empty);
            }
            catch (Exception ex)
            {
                // Any exception, including from the stores, gives the network message.
                LogHelper.Error(ex, $"登录公司{company.Name}出错");
                return (false, AppResource.NetRequestFailed);
            }
        }

        public async Task<bool> CompanyLogoutAsync()
        {
            // Only the selected company is logged out; with CompanyID 0 there is no company and
            // false is returned.
            var company = await CompanyService.GetCompanyAsync(EnvironmentService.CompanyID);
            if (company == null)
            {
                return false;
            }
            return await CompanyService.Logoff(company);
        }

        /// <summary>
        /// Logs in to a private company: without a company, the company is first looked up on the
        /// given server by user code and stored; then the company login and its data sync run.
        /// </summary>
        public async Task<(bool, string)> OneKeyLoginPrivateCompanyAsync(string userCode, string passWord, CompanyModel privateCompanyModel = null, string privateServiceURL = null)
        {
            var company = privateCompanyModel;
            if (company == null)
            {
                // Without a company, a server URL is needed to look one up.
                if (string.IsNullOrEmpty(privateServiceURL))
                {
                    return (false, AppResource.Invalid_ServerAddress);
                }
                try
                {
                    // The user code is encrypted and posted to the private server, which answers
                    // with that user's companies; only the first is used.
                    var param = new UserCompanyParamModel { UserCode = userCode };
                    var encryptParam = AESEncryptor.PlatformEncrypt(param, "YOUR_PLATFORM_AES_KEY", "YOUR_PLATFORM_AES_IV");
                    var rResult = await ApiClient.PostAsync<ApiItemResult<List<UserCompanyModel>>>(
                        privateServiceURL.TrimEnd('/') + "/api/UserLogin/V1/UserCompany", encryptParam, MediaFormatterType.Json);
                    if (rResult == null)
                    {
                        return (false, AppResource.NetRequestFailed);
                    }
                    if (rResult.Code != 0 || rResult.Result == null || rResult.Result.Count == 0)
                    {
                        // A failed or empty answer gives the server message, or the no-company
                        // message when the server sent none.
                        return (false, string.IsNullOrEmpty(rResult.Msg) ? AppResource.No_Company : rResult.Msg);
                    }
                    var c = rResult.Result.First();
                    // The found company is tied to the current platform user's sign and stored
                    // before the login, so CompanyLoginAsync merges into that row.
                    company = new CompanyModel
                    {
                        ID = c.ID,
                        CompanyCode = c.CompanyCode,
                        Name = c.Name,
                        IconUrl = c.IconUrl,
                        IsSbo = c.IsSbo,
                        WebServer = HttpFactory.GetUrlBaseAddress(c.WebServer),
                        UpLoadServer = HttpFactory.GetUrlBaseAddress(c.UpLoadServer),
                        DownLoadServer = HttpFactory.GetUrlBaseAddress(c.DownLoadServer),
                        CreateDate = DateTime.Now,
                        PlatfromUserSign = AppSettingService.AppSetting?.PlatformLoginUser?.UserSign ?? 0
                    };
                    await CompanyService.AddCompanyAsync(company);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex, "查找私有公司出错");
                    return (false, AppResource.NetRequestFailed);
                }
            }
            // A failed login returns before the sync, and LastSelectCompanyID changes only after
            // login and sync have both finished.
            var (isOk, msg) = await CompanyLoginAsync(company, userCode, passWord);
            if (!isOk)
            {
                return (false, msg);
            }
            await company.SyncDataAscyn();
            EnvironmentService.LastSelectCompanyID = company.ID;
            return (true, string.Empty);
        }
    }

    /// <summary>
    /// Start-up work once the container is built: opens the current account and warms the
    /// company and head-image caches.
    /// </summary>
    public class InitService : IInitService
    {
        public void Init()
        {
            if (AppSettingService.AppSetting == null)
            {
                return;
            }
            // The work runs in the background so Init returns at once, and errors are only logged;
            // GetAllLoginedCompanyAsync also refills CompanyService's in-memory cache.
            Task.Run(async () =>
            {
                try
                {
                    var companies = await CompanyService.GetAllLoginedCompanyAsync();
                    foreach (var company in companies)
                    {
                        // The call is not awaited, so the loop moves on before each company's head
                        // images are cached.
                        UserService.CacheUserHeadURLAsync(company.ID);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex, "初始化出错");
                }
            });
        }
    }
}
