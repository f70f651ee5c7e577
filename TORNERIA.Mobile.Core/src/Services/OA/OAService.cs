using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.ApiRequest;
using TORNERIA.DataUtils.ApiRequest.DocumentServer;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.User.Look;
using TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Application;

namespace TORNERIA.Mobile.Core.Services.OA
{
    /// <summary>
    /// OA calls of the company server and the URLs of company files.
    /// </summary>
    public static partial class OAService
    {
        /// <summary>
        /// Download URL of a company file; a URL is returned as it is.
        /// </summary>
        public static string GetAttachURLWithFileID(CompanyModel company, string fileID)
        {
            if (string.IsNullOrEmpty(fileID) || company == null)
                return null;
            if (fileID.Contains("http"))
                return fileID;
            if (fileID.StartsWith("url:"))
                return DocumentServerHelper.GetUrl(company.DownLoadServer, company.ID, fileID.Substring(4), false);
            var server = string.IsNullOrEmpty(company.LoginUser?.DownloadServer) ? company.DownLoadServer : company.LoginUser.DownloadServer;
            return DocumentServerHelper.GetUrl(server, company.ID, fileID);
        }

        /// <summary>
        /// URL of a thumbnail of at most width x height of a company image.
        /// </summary>
        public static string GetAttachThumbURLWithFileID(CompanyModel company, string fileID, int width, int height)
        {
            if (string.IsNullOrEmpty(fileID) || company == null || fileID.Contains("http") || fileID.StartsWith("url:"))
                return GetAttachURLWithFileID(company, fileID);
            var server = string.IsNullOrEmpty(company.LoginUser?.DownloadServer) ? company.DownLoadServer : company.LoginUser.DownloadServer;
            return $"{(server ?? string.Empty).TrimEnd('/')}/api/File/v1/thumb/{company.ID}/{fileID}/{width}/{height}";
        }

        /// <summary>
        /// The typed OA items of a list as their common base model.
        /// </summary>
        public static List<OABaseModel> ChangeToListOABaseModel<T>(List<T> list) where T : OABaseModel
        {
            if (list == null)
                return new List<OABaseModel>();
            return list.Cast<OABaseModel>().ToList();
        }

        /// <summary>
        /// Uploads local files to the company file server (the login's upload server, else the
        /// company's), with the login token.
        /// </summary>
        public static async Task<DocumentServerArrayResult<DocumentUploadRspModel>> UploadAsync(CompanyModel company, List<DocumentUploadReqModel> files)
        {
            var server = string.IsNullOrEmpty(company.LoginUser?.UploadServer) ? company.UpLoadServer : company.LoginUser.UploadServer;
            var result = await DocumentServerHelper.UploadAsync(server, company.LoginUser?.Token, company.ID, files);
            return result ?? new DocumentServerArrayResult<DocumentUploadRspModel>(-1, Resource.AppResource.UploadFailed);
        }

        public static Task<List<FormatSearchModel>> GetFormatSearchAsync(CompanyModel company, string formID)
        {
            return FormatSearchService.GetFormatSearchAsync(company, formID);
        }

        /// <summary>
        /// The report template of a query; null when there is none.
        /// </summary>
        public static async Task<string> GetReportIDAsync(CompanyModel company, string queryID)
        {
            var result = await company.CallApiAsync<ApiItemResult<string>>(ApiType.ReportTemplate_ReportID,
                new Dictionary<string, object> { { "queryID", queryID } });
            if (result == null || result.Code != 0 || string.IsNullOrEmpty(result.Result))
                return null;
            return result.Result;
        }

        public static async Task<LookUserLeaderAndAssistantModel> UserLeaderAssitant(CompanyModel company, int ownerCode)
        {
            var result = await company.CallApiAsync<ApiItemResult<LookUserLeaderAndAssistantModel>>(ApiType.User_Leader_Assitant,
                new Dictionary<string, object> { { "userSign", ownerCode } });
            return result?.Code == 0 ? result.Result : null;
        }
    }
}
