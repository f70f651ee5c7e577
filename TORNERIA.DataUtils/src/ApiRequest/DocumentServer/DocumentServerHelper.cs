/*
 * Talks to a document server. It builds show URLs for stored files and uploads local files or
 * streams one at a time. Chunked downloads are handed to DownloadHelper, with an optional progress
 * callback. Uploads never throw: bad arguments, non-200 replies, empty replies and exceptions all
 * come back as results with Code 1004 and a message. Every URL is formed from the api root after
 * TrimApi, with a separate FileAuth route for secure access.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using TORNERIA.DataUtils.Helper;
using TORNERIA.DataUtils.Models;

namespace TORNERIA.DataUtils.ApiRequest.DocumentServer
{
    /// <summary> 文档服务器助手: 上传、分块下载、文件地址 </summary>
    public static class DocumentServerHelper
    {
        /// <summary>
        /// Code for every failure produced locally; ApiRespModel treats 0 as success.
        /// </summary>
        private const int ErrorCode = 1004;

        /// <summary> 文件地址, 与 DownloadHelper 的读取地址相同 </summary>
        /// <param name="api">下载服务器</param>
        /// <param name="companyID">租户ID</param>
        /// <param name="fileID">文件ID</param>
        /// <param name="isSecureAccess">是否安全访问</param>
        public static string GetUrl(string api, int companyID, string fileID, bool isSecureAccess = false)
        {
            var sApi = TrimApi(api);
            // Secure access uses the FileAuth route and leaves companyID out of the path.
            // Otherwise tenant and file both appear: company 5 and file abc give
            // /api/File/v1/show/5/abc after the root.
            return isSecureAccess ? $"{sApi}/api/FileAuth/v1/Show/{fileID}" : $"{sApi}/api/File/v1/show/{companyID}/{fileID}";
        }

        /// <summary> 分块下载到本地 </summary>
        /// <param name="invoke">进度回调, 参数为 DocumentInvokeProcModel</param>
        public static async Task<DocumentServerItemResult<DocumentDownRspModel>> DownAsync(string api, string token, int companyID, string fileID, string fullName,
            bool isSecureAccess, Action<object> invoke = null, CancellationToken cancellationToken = default)
        {
            var helper = new DownloadHelper(api, token, companyID, fileID, fullName, isSecureAccess);
            DocumentOperaProcModel invokeParam = null;
            // Progress state is prepared only when a callback is given and ProgressInit returns an
            // entry. In every other case DownloadAsync receives null for invokeParam.
            if (invoke != null)
            {
                var proc = await helper.ProgressInit();
                if (proc != null)
                {
                    invokeParam = new DocumentOperaProcModel() { CurrentFileName = proc.FileName };
                    invokeParam.Proces.Add(proc);
                }
            }

            // The lambda tolerates a null invoke, so DownloadAsync always receives a callback.
            return await helper.DownloadAsync(p => invoke?.Invoke(p), invokeParam, cancellationToken);
        }

        /// <summary> 上传单个本地文件 (平台: 租户ID 0) </summary>
        public static Task<DocumentServerItemResult<DocumentUploadRspModel>> UploadAsync(string api, string token, string fullName)
        {
            // Tenant 0 and a model whose IsSecureAccess is false, so this always posts to the
            // File/v1/Upload/0 route.
            return UploadAsync(api, token, 0, new DocumentUploadReqModel() { FullName = fullName });
        }

        /// <summary> 逐个上传, 每个文件一个结果 </summary>
        public static async Task<DocumentServerArrayResult<DocumentUploadRspModel>> UploadAsync(string api, string token, int companyID, List<DocumentUploadReqModel> files)
        {
            var result = new DocumentServerArrayResult<DocumentUploadRspModel>();
            // Uploads run one after another in list order, one result per input; files must not be
            // null. The array result's own Code is never set, so it stays 0 even when every upload
            // failed.
            foreach (var file in files)
            {
                var res = await UploadAsync(api, token, companyID, file);
                // A reply without a Result is replaced by a failed entry that carries the file
                // name and the reply's Msg. This keeps results aligned with the inputs.
                result.Result.Add(res.Result ?? new DocumentUploadRspModel() { IsSuccess = false, FileName = file.FileName, ErrorMsg = res.Msg });
            }

            return result;
        }

        /// <summary> 上传: POST {api}/api/File/v1/Upload/{companyID} (安全访问 {api}/api/FileAuth/v1/Upload), 请求体为文件数据, 头 FileName 为 Base64 文件名 </summary>
        public static async Task<DocumentServerItemResult<DocumentUploadRspModel>> UploadAsync(string api, string token, int companyID, DocumentUploadReqModel file)
        {
            // Only api and file are checked; a blank token just omits the Authorization header.
            if (string.IsNullOrWhiteSpace(api) || file == null)
            {
                return new DocumentServerItemResult<DocumentUploadRspModel>(ErrorCode, "请求参数无效");
            }

            var sApi = TrimApi(api);
            var url = file.IsSecureAccess ? $"{sApi}/api/FileAuth/v1/Upload" : $"{sApi}/api/File/v1/Upload/{companyID}";
            try
            {
                var client = HttpFactory.HttpClientInstance(MediaFormatterType.Byte, HttpFactory.GetUrlBaseAddress(api));
                // The stream is disposed when the upload ends, even one supplied through
                // DocumentUploadStreamReqModel, so the caller must not reuse it.
                using (var stream = file.OpenRead())
                using (var request = new HttpRequestMessage(HttpMethod.Post, url))
                {
                    if (!string.IsNullOrWhiteSpace(token))
                    {
                        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    }

                    request.Headers.Add("FileName", file.FileName.EncodeBase64());
                    request.Content = new StreamContent(stream);
                    request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                    var response = await client.SendAsync(request);
                    // Only 200 counts as success; every other status, including other 2xx codes,
                    // is reported by its name.
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        return new DocumentServerItemResult<DocumentUploadRspModel>(ErrorCode, "StatusCode Error：" + response.StatusCode);
                    }

                    // A body that deserializes to null, such as an empty reply, becomes a 1004
                    // result. Otherwise the server's own Code and Msg pass through untouched.
                    return JsonHelper.Deserialize<DocumentServerItemResult<DocumentUploadRspModel>>(await response.Content.ReadAsStringAsync())
                        ?? new DocumentServerItemResult<DocumentUploadRspModel>(ErrorCode, "上传返回为空!");
                }
            }
            catch (Exception ex)
            {
                // Missing files, network errors and timeouts all end here with a generic message;
                // the details go only to the log.
                LogHelper.Error(ex, "文件上传出错! " + file.FileName);
                return new DocumentServerItemResult<DocumentUploadRspModel>(ErrorCode, "文件上传出错!");
            }
        }

        private static string TrimApi(string api)
        {
            // Removes at most one trailing slash, so a root ending in two keeps one; null is
            // returned as null.
            return api != null && api.EndsWith("/") ? api.Substring(0, api.Length - 1) : api;
        }
    }
}
