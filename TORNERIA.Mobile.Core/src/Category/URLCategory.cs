/*
 * Resolves a stored file reference into a full URL for one company. The reference is checked in
 * order. Text containing http is returned as is. A "sys:" prefix becomes an icon URL under the
 * company's web server. A "url:" prefix, in the synchronous version only, becomes a
 * document-server URL. Anything else is treated as an attachment file ID and resolved through
 * OAService. The async version looks up the company by ID first.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using TORNERIA.DataUtils.ApiRequest.DocumentServer;
using TORNERIA.DataUtils.Helper;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;

namespace TORNERIA.Mobile.Core.Category
{
    /// <summary>
    ///  获取URL
    /// </summary>
    public static class URLCategory
    {
        /// <summary>
        /// 当有访问路径，直接返回
        /// 
        /// 系统路径：sys:xxx/xxx/xxx.png  格式
        /// 自定义路径：url:http://xxx.xxx/ss.png
        /// 以上格式对应完整URL
        /// </summary>
        public static string URLAddress(this string fileID, CompanyModel companyModel) 
        {
            
            // Empty input gives an empty string. The http test that follows is case-insensitive
            // and matches "http" anywhere in the text.
            if (string.IsNullOrEmpty(fileID)) { return ""; }
            // http 开头直接返回
            if (!fileID.StartsWith("url:") && fileID.ToLower().Contains("http")) return fileID;

            // 获取系统图标
            if (fileID.StartsWith("sys:")) 
            {
                // The four-character "sys:" prefix is removed and the rest is URL-encoded, so a
                // path with slashes or spaces is sent as one segment.
                var tUrl = fileID.Substring(4);
                tUrl = StringHelper.UrlEncode(tUrl);

                if (string.IsNullOrEmpty(companyModel.WebServer))  return "";

                if (companyModel.WebServer.EndsWith("/"))
                {
                    tUrl = companyModel.WebServer + "api/IconStorage/V1/ResouceImage/" + tUrl;
                }
                else 
                {
                    tUrl = companyModel.WebServer + "/api/IconStorage/V1/ResouceImage/" + tUrl;
                }
                return tUrl;
            }   
            // 获取自定义图标
            if (fileID.StartsWith("url:")) 
            {
                var tUrl = fileID.Substring(4);
                // The part after "url:" is passed with the logged-in user's download server and
                // the company ID. Whatever the helper returns is returned unchanged.
                tUrl = DocumentServerHelper.GetUrl(companyModel.LoginUser.DownloadServer,companyModel.ID, tUrl);
                return tUrl;
            }       

            var urlStr = companyModel != null ? OAService.GetAttachURLWithFileID(companyModel, fileID) : null;
            // A null attachment URL, or a missing company, is normalised to an empty string.
            if (string.IsNullOrEmpty(urlStr)) return "";

            return urlStr;
        }

        /// <summary>
        /// 通过公司ID 返回文件URL
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="companyID"></param>
        /// <returns></returns>
        public static async Task<string> URLAddressAsync(this string fileID, int companyID) 
        {
            if (string.IsNullOrEmpty(fileID)) { return ""; }
            // The company must be resolved before any prefix handling. An unknown ID gives an
            // empty string, even for an http reference.
            var cModel = await CompanyService.GetCompanyAsync(companyID);
            if (cModel == null) return "";

            // http 开头直接返回
            if (fileID.ToLower().Contains("http")) return fileID;

            // 获取系统图标
            if (fileID.StartsWith("sys:"))
            {
                var tUrl = fileID.Substring(4);
                tUrl = StringHelper.UrlEncode(tUrl);

                if (string.IsNullOrEmpty(cModel.WebServer)) return "";
                if (cModel.WebServer.EndsWith("/"))
                {
                    tUrl = cModel.WebServer + "api/IconStorage/V1/ResouceImage/" + tUrl;
                }
                else
                {
                    tUrl = cModel.WebServer + "/api/IconStorage/V1/ResouceImage/" + tUrl;
                }
                return tUrl;
            }
            // This version has no "url:" branch. Every reference that is neither http nor "sys:"
            // goes to OAService.
            var urlStr = cModel != null ? OAService.GetAttachURLWithFileID(cModel, fileID) : null;
            if (string.IsNullOrEmpty(urlStr)) return "";

            return urlStr;
        }
    }
}
