/*
 * Thin wrappers over two kinds of remote calls for the user's own account. Platform calls go
 * through CallPlatformAsync, which adds the logged-in platform user's secret code and token, or
 * empty strings before login. That one helper serves registration, SMS checks, password and
 * profile changes, and the platform's record of the companies the user is bound to. Company calls
 * go through CompanyModel.CallApiAsync with an ApiType and read or change the user's data on that
 * company's server. Most methods hand back the server's result unchecked; only binding, unbinding
 * and the image upload handle failure themselves.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.ApiRequest.DocumentServer;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using TORNERIA.DataUtils.Models;
using TORNERIA.EntityModel.Business.OA.Look;
using TORNERIA.EntityModel.Business.OA.Param;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.User;
using TORNERIA.EntityModel.User.Look;
using TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Config.Login;
using TORNERIA.Mobile.Core.Models.Mine;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Config;

namespace TORNERIA.Mobile.Core.Services.Mine
{
    /// <summary>
    /// The user's own account: platform SMS, register, password and profile calls, the platform
    /// list of the user's companies, and the user's data on a company server.
    /// </summary>
    public static class MineNetService
    {
        /// <summary>
        /// Paths are relative to the platform server; the names in braces match the keys of the
        /// apiParam dictionaries passed with them.
        /// </summary>
        const string SendValidCodePath = "api/Register/V1/SendValidCode";
        const string CheckValidCodePath = "api/Register/V1/CheckValidCode";
        const string UserInfoWithPhonePath = "api/Register/V1/UserInfoWithPhone";
        const string RegisterPath = "api/Register/V1/Register";
        const string ResetPasswordPath = "api/Register/V1/ResetPassword";
        const string ChangeUserNamePath = "api/PlatformUser/V1/ChangeUserName";
        const string FirstLoginChangePasswordPath = "api/PlatformUser/V1/FirstLoginChangePassword";
        const string ChangePasswordPath = "api/PlatformUser/V1/ChangePassword";
        const string ChangeInfoPath = "api/PlatformUser/V1/ChangeInfo";
        const string UploadLogInfoPath = "api/PlatformUser/V1/UploadLogInfo";
        const string CheckPasswordPath = "api/PlatformUser/V1/CheckPassword";
        const string UnRegisterPath = "api/PlatformUser/V1/UnRegister";
        const string ServerByCodePath = "api/Company/V1/ServerByCode/{companyCode}";
        const string CompanyAllPath = "api/CompanyMobileUser/V1/All";
        const string CompanyAddPath = "api/CompanyMobileUser/V1/Add/{companyID}";
        const string CompanyDeletePath = "api/CompanyMobileUser/V1/Delete/{companyID}";

        /// <summary>
        /// A platform call with the logged-in platform user's token, if any.
        /// </summary>
        static Task<T> CallPlatformAsync<T>(string path, RequestType requestType, object postData = null, Dictionary<string, object> apiParam = null)
        {
            // The login is read on every call, so a fresh token is used at once; before a platform
            // login, an empty secret code and token are sent.
            var loginUser = AppSettingService.AppSetting?.PlatformLoginUser;
            return EnvironmentService.CallPlatformApiAsync<T>(EnvironmentService.PlatformServerAddressUrl, path, requestType, apiParam, postData,
                MediaFormatterType.JSON, loginUser?.SecretCode ?? "", loginUser?.Token ?? "");
        }

        #region 平台

        /// <summary>
        /// Sends an SMS code to the phone; Result is the check key the later calls send back.
        /// </summary>
        public static Task<ApiItemResult<string>> GetMessageValidCode(string region, string mobilePhone)
        {
            // The region goes to the server as NationCode, as in the other phone calls here.
            return CallPlatformAsync<ApiItemResult<string>>(SendValidCodePath, RequestType.POST, new { NationCode = region, MobilePhone = mobilePhone });
        }

        public static Task<ApiResult> CheckValidateSMSCode(string smsCode, string validCode)
        {
            // validCode is the key returned by GetMessageValidCode and smsCode the code from the
            // message, sent as ValidCode and SmsCode.
            return CallPlatformAsync<ApiResult>(CheckValidCodePath, RequestType.POST, new { SmsCode = smsCode, ValidCode = validCode });
        }

        /// <summary>
        /// Status 0: no platform user has the phone; 1: one has.
        /// </summary>
        public static Task<ApiItemResult<SMSCodeInfoModel>> GetUserInfoWithPhoneNum(string region, string mobilePhone)
        {
            return CallPlatformAsync<ApiItemResult<SMSCodeInfoModel>>(UserInfoWithPhonePath, RequestType.POST, new { NationCode = region, MobilePhone = mobilePhone });
        }

        public static Task<ApiResult> RegisterPlatUserAsync(string userName, string password, string mobilePhone, string region)
        {
            return CallPlatformAsync<ApiResult>(RegisterPath, RequestType.POST, new { UserName = userName, Password = password, MobilePhone = mobilePhone, NationCode = region });
        }

        /// <summary>
        /// New password after a checked SMS code (forgotten password).
        /// </summary>
        public static Task<ApiResult> CheckChangePassword(string validCode, string smsCode, string password)
        {
            // Needs no old password or user sign, only the check key and the SMS code.
            return CallPlatformAsync<ApiResult>(ResetPasswordPath, RequestType.POST, new { ValidCode = validCode, SmsCode = smsCode, Password = password });
        }

        public static Task<ApiResult> ChangeUserNameAsync(long userSign, string userName)
        {
            // UserSign is a long here, while the company-side sign in GetCompanyUserInfoAsync is
            // an int.
            return CallPlatformAsync<ApiResult>(ChangeUserNamePath, RequestType.POST, new { UserSign = userSign, UserName = userName });
        }

        public static Task<ApiResult> FirstLoginChangePwdAsync(string password)
        {
            return CallPlatformAsync<ApiResult>(FirstLoginChangePasswordPath, RequestType.POST, new { Password = password });
        }

        public static Task<ApiResult> ChangePlatPasswordAsync(string oldPassword, string password, long userSign, string region, string mobilePhone, string smsCode, string validCode)
        {
            // One body carries both the old password and the phone with its SMS code and check
            // key.
            return CallPlatformAsync<ApiResult>(ChangePasswordPath, RequestType.POST, new
            {
                OldPassword = oldPassword,
                Password = password,
                UserSign = userSign,
                NationCode = region,
                MobilePhone = mobilePhone,
                SmsCode = smsCode,
                ValidCode = validCode
            });
        }

        /// <summary>
        /// Saves the whole profile (UserSign, UserName, IconUrl, Sex, Birthday, District, ...).
        /// </summary>
        public static Task<ApiResult> ChangePlatformUserInfoAsync(Dictionary<string, string> parms)
        {
            // The dictionary is the body as given, so its keys must match the server's field
            // names.
            return CallPlatformAsync<ApiResult>(ChangeInfoPath, RequestType.POST, parms);
        }

        public static Task<ApiResult> UploadLogInfoAsync(Dictionary<string, object> parms)
        {
            // Like ChangePlatformUserInfoAsync, the dictionary is posted unchanged, but its values
            // may be any objects.
            return CallPlatformAsync<ApiResult>(UploadLogInfoPath, RequestType.POST, parms);
        }

        public static Task<ApiResult> CheckPlatUserPassword(string password)
        {
            return CallPlatformAsync<ApiResult>(CheckPasswordPath, RequestType.POST, new { Password = password });
        }

        public static Task<ApiResult> UnRegisterPlatUser(string mobilePhone, string password, string checkKey, string smsCode)
        {
            // The check key goes as ValidCode, the same field name that the SMS check and the
            // password reset use.
            return CallPlatformAsync<ApiResult>(UnRegisterPath, RequestType.POST, new { MobilePhone = mobilePhone, Password = password, ValidCode = checkKey, SmsCode = smsCode });
        }

        /// <summary>
        /// Uploads the image to the platform document server and gives its URL; null on failure.
        /// </summary>
        public static string PlatformUploadImage(DocumentUploadReqModel model)
        {
            // Only FullName of the model is used; without it, null is returned and nothing is
            // uploaded.
            if (model == null || string.IsNullOrEmpty(model.FullName))
                return null;
            try
            {
                // Blocks the caller while Task.Run performs the upload on the thread pool; an
                // empty URL is treated like an exception and gives null.
                var url = Task.Run(async () => await PlatDocumentServerHelper.UploadAsync(model.FullName)).Result;
                return string.IsNullOrEmpty(url) ? null : url;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "上传头像失败");
                return null;
            }
        }

        /// <summary>
        /// The company server of a company code.
        /// </summary>
        public static Task<ApiItemResult<PlatformUserCompanyModel>> CompanyServerGetCompanyAsync(string companyCode)
        {
            // A GET with no body; the code goes in the parameter dictionary under the key that
            // matches {companyCode} in the path.
            return CallPlatformAsync<ApiItemResult<PlatformUserCompanyModel>>(ServerByCodePath, RequestType.GET, null,
                new Dictionary<string, object> { { "companyCode", companyCode } });
        }

        /// <summary>
        /// The companies bound to the platform user.
        /// </summary>
        public static Task<ApiItemResult<List<CompanyModel>>> CompanyMobileUserGetAllAsync()
        {
            // The result is a list of CompanyModel, so it can go straight to
            // CompanyService.AddCompanyAsync, which merges it without touching stored logins.
            return CallPlatformAsync<ApiItemResult<List<CompanyModel>>>(CompanyAllPath, RequestType.GET);
        }

        /// <summary>
        /// A missing reply or a non-zero Code is only logged; the method returns normally either
        /// way and gives the caller no result.
        /// </summary>
        public static async Task CompanyMobileUserAddAsync(int companyID)
        {
            var result = await CallPlatformAsync<ApiResult>(CompanyAddPath, RequestType.GET, null, new Dictionary<string, object> { { "companyID", companyID } });
            if (result == null || result.Code != 0)
            {
                LogHelper.Error($"绑定公司{companyID}失败:{result?.Msg}");
            }
        }

        public static async Task CompanyMobileUserDeleteAsync(int companyID)
        {
            // Handled like binding: a failed unbind is only logged.
            var result = await CallPlatformAsync<ApiResult>(CompanyDeletePath, RequestType.GET, null, new Dictionary<string, object> { { "companyID", companyID } });
            if (result == null || result.Code != 0)
            {
                LogHelper.Error($"解除绑定公司{companyID}失败:{result?.Msg}");
            }
        }

        #endregion

        #region 公司

        public static Task<ApiItemResult<LookUserInfoModel>> GetCompanyUserInfoAsync(CompanyModel company, int userSign)
        {
            // The user sign goes as the userSign API parameter; no body is sent.
            return company.CallApiAsync<ApiItemResult<LookUserInfoModel>>(ApiType.CompanyUserInfo,
                new Dictionary<string, object> { { "userSign", userSign } });
        }

        public static Task<ApiItemResult<bool>> SaveCompanyUserInfoAsync(CompanyModel company, LookUserInfoModel model)
        {
            return company.CallApiAsync<ApiItemResult<bool>>(ApiType.SaveCompanyUserInfo, null, model);
        }

        public static Task<ApiItemResult<bool>> ChangeCompanyUserPasswordAsync(CompanyModel company, long userSign, string oldPassword, string newPassword)
        {
            // Changes the user's password on that company server, not the platform password of
            // ChangePlatPasswordAsync; the new one is sent as Password.
            return company.CallApiAsync<ApiItemResult<bool>>(ApiType.ChangeCompanyUserPassword, null,
                new { UserSign = userSign, OldPassword = oldPassword, Password = newPassword });
        }

        public static Task<ApiItemPageResult<LookUserWorkItemModel>> GetMyWorkList(CompanyModel company, MyWorkParamModel queryParams)
        {
            // The query model is posted as the body and the answer comes as a page result.
            return company.CallApiAsync<ApiItemPageResult<LookUserWorkItemModel>>(ApiType.MyWorkList, null, queryParams);
        }

        public static Task<ApiArrayResult<LookUserWorkCountModel>> GetMyWorkCount(CompanyModel company)
        {
            // Takes no parameters beyond the company; the counts come back as an array.
            return company.CallApiAsync<ApiArrayResult<LookUserWorkCountModel>>(ApiType.MyWorkCount);
        }

        public static Task<ApiArrayResult<LookTodoCountModel>> GetTodoNotCountAsync(CompanyModel company)
        {
            return company.CallApiAsync<ApiArrayResult<LookTodoCountModel>>(ApiType.ToDoCount);
        }

        #endregion
    }
}
