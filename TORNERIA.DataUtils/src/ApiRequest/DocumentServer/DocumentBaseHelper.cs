/*
 * Holds the connection settings for one document-server file, records the result of each
 * transferred block, and fetches the file's metadata over HTTP. Block results go into two
 * per-instance lists guarded by static locks, so concurrent workers can report into them; the
 * number of finished blocks is the sum of both lists. InfoAsync builds the info URL from Api, the
 * secure-access flag, CompanyID and FileID, sends a GET with an optional bearer token, and
 * deserializes the JSON reply. Failures are logged and rethrown, and any call slower than 10
 * seconds is also logged.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using System.Net;
using System.Net.Http.Headers;
using System.IO;
using TORNERIA.DataUtils.Models;
using TORNERIA.DataUtils.Helper;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using NLog;

namespace TORNERIA.DataUtils.ApiRequest.DocumentServer
{
    public class DocumentBaseHelper
    {
        internal string Api { get; set; }
        internal string Token { get; set; }
        internal string FileID { get; set; }
        internal string FullName { get; set; }
        internal bool IsSecureAccess { get; set; }
        internal int CompanyID { get; set; }
        internal int BlockCount { get; set; }

        internal int ErrorCode { get; } = 1004;
        internal int RepeatCnt { get; set; } = 5;

        internal List<int> ErrorBlocks { get; } = new List<int>();
        internal List<int> SuccessBlocks { get; } = new List<int>();

        internal static object _lockBlockSuccess { get; } = new object();
        internal static object _lockBlockError { get; } = new object();
        /// <summary>
        /// Code 0 counts as success and any other code as an error, so each call puts the block
        /// into exactly one list.
        /// </summary>
        internal void BlockRecord(ApiRespModel apiRes, int blockNo)
        {
            if (apiRes.Code == 0)
            {
                BlockSuccessAdd(blockNo);
            }
            else
            {
                BlockErrorAdd(blockNo);
            }
        }

        internal void BlockSuccessAdd(int blockNo)
        {
            lock (_lockBlockSuccess)
            {
                SuccessBlocks.Add(blockNo);
            }
        }
        internal void BlockErrorAdd(int blockNo)
        {
            lock (_lockBlockError)
            {
                ErrorBlocks.Add(blockNo);
            }
        }

        /// <summary>
        /// Counts blocks with either outcome; the lists do not deduplicate, so a block recorded
        /// twice counts twice.
        /// </summary>
        internal int BlockFinishCountGet()
        {
            return SuccessBlocks.Count + ErrorBlocks.Count;
        }

        internal async Task<DocumentServerItemResult<DocumentFileInfoApiRspModel>> InfoAsync()
        {
            // A null, empty or whitespace FileID returns null without contacting the server.
            if (string.IsNullOrWhiteSpace(this.FileID))
            {
                return null;
            }
            var beginDate = DateTime.Now;
            string baseApi = this.Api;
            // Drops one trailing slash so the joined path has no double slash, e.g. "x/" becomes
            // "x".
            if (baseApi.Substring(baseApi.Length - 1) == @"/")
            {
                baseApi = baseApi.Substring(0, baseApi.Length - 1);
            }
            // Secure access uses the FileAuth path with no company segment; otherwise, for
            // example, CompanyID 7 and FileID abc give "/api/File/v1/Info/7/abc".
            var requestUri = baseApi + (this.IsSecureAccess ? "/api/FileAuth/v1/Info/" : string.Format("/api/File/v1/Info/{0}/", CompanyID)) + this.FileID;
            try
            {
                HttpClient client = HttpFactory.HttpClientInstance(MediaFormatterType.Byte, HttpFactory.GetUrlBaseAddress(this.Api));
                // The Authorization header is set only when a token is present.
                if (!string.IsNullOrWhiteSpace(this.Token))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", this.Token);
                }

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, requestUri);
                var response = await client.SendAsync(request);
                // Any status other than 200 becomes an exception, which the catch below logs and
                // rethrows.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    throw new Exception("StatusCode Error：" + response.StatusCode);
                }

                return JsonHelper.Deserialize<DocumentServerItemResult<DocumentFileInfoApiRspModel>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "FileInfo Error!");
                throw;
            }
            finally
            {
                // Runs after success and failure alike, so slow failing calls are logged as well.
                var endDate = DateTime.Now;
                var spanTime = (endDate - beginDate).TotalSeconds;
                if (spanTime > 10)
                {
                    LogHelper.Error(null, string.Format("【文档服务器】读取文件信息过长 {0}s, 请检查文档服务是否自动重启中.", spanTime));
                }
            }
        }
    }
}
