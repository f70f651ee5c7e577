/*
 * Builds and sends one signed API call, with optional result caching. Callers set the properties
 * and then call ExecuteAsync, which calls GetUrlInfo first. GetUrlInfo fills the sorted format
 * parameters, serializes the post body by media type, computes an MD5 token and cache key, and
 * formats the URL. ExecuteAsync then checks the local cache and sends the request through
 * ApiClient according to RequestType. It acts on the ApiResult code: it caches on success,
 * broadcasts a logout message on -100, or shows a toast when AutoShowError is set. Failures, and
 * calls slower than three seconds, are logged.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using TORNERIA.DataUtils.ApiRequest;
using TORNERIA.DataUtils.Helper;
using TORNERIA.DataUtils.Models;
using TORNERIA.DataUtils.Security;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.EntityModel.Result;
using TORNERIA.DataUtils;

namespace TORNERIA.Mobile.Core.Models.ApiConfig
{
    internal class ApiInvokeModel
    {
        public string SecretCode { get; set; } = string.Empty;
        public int CompanyID { get; set; }
        public string SessionKey { get; set; }
        public long TimeStamp { get; set; }
        public string ApiUrl { get; set; } = string.Empty;
        public RequestType RequestType { get; set; }
        public bool PostCompression { get; set; }
        public MediaFormatterType MediaType { get; set; }
        /// <summary>
        /// The keys come out in sorted order. That order decides both the token string and which
        /// value fills each {n} placeholder in ApiUrl.
        /// </summary>
        public SortedDictionary<string, string> ApiFormatParam { get; set; }
        public Dictionary<string, string> ApiArguments { get; set; }
        /// <summary>
        /// Zero turns caching off. A positive value is a lifetime in seconds and is both read and
        /// written. A negative value is stored with no expiry but is not looked up here.
        /// </summary>
        public int CacheResultSecond { get; set; }
        public bool AutoShowError { get; set; }
        public string BaseAddress { get; set; }
        public dynamic PostData { get; set; }
        public int Timeout { get; set; }
        public string Token { get; set; }

        /// <summary>
        /// Only overwrites keys that are already present and never adds keys, so the dictionary
        /// keeps the size and order the caller built. An ApiArguments entry whose key is absent is
        /// dropped.
        /// </summary>
        private void FillFormatParam()
        {
            if (ApiFormatParam == null)
                return;
            if (ApiFormatParam.ContainsKey(ApiData.API_Const_SessionKey))
            {
                ApiFormatParam[ApiData.API_Const_SessionKey] = SessionKey;
            }
            if (ApiFormatParam.ContainsKey(ApiData.API_Const_TimeStamp))
            {
                ApiFormatParam[ApiData.API_Const_TimeStamp] = TimeStamp.ToString();
            }
            if (ApiArguments != null)
            {
                foreach (var kv in ApiArguments)
                {
                    if (ApiFormatParam.ContainsKey(kv.Key))
                        ApiFormatParam[kv.Key] = kv.Value;
                }
            }
            // CompanyID fills the slot only when the key exists and its value is null or empty, so
            // a value the caller supplied wins.
            if (ApiFormatParam.TryGetValue(ApiData.API_Const_CompanyID, out string tmpCompanyID))
            {
                if (string.IsNullOrEmpty(tmpCompanyID))
                {
                    ApiFormatParam[ApiData.API_Const_CompanyID] = CompanyID.ToString();
                }
            }
        }
        public ApiCalcUrlModel GetUrlInfo()
        {
            var newUrl = new ApiCalcUrlModel()
            {
                Timeout = Timeout
            };
            // A token is computed only when the caller put the token key into ApiFormatParam.
            bool tokenComplate = ApiFormatParam.ContainsKey(ApiData.API_Const_Token);
            FillFormatParam();
            string postJsonStr = string.Empty;
            if (RequestType == RequestType.POST)
            {
                if (MediaType == MediaFormatterType.Json)
                {
                    postJsonStr = JsonHelper.Serialize(PostData);
                }
                else if (MediaType == MediaFormatterType.Protobuf)
                {
                    // A byte[] body is sent as it is, and any other object is packed by
                    // MessagePackHelper. Either way the bytes go to newUrl.PostData, and their
                    // string form is what the token and cache key hash.
                    var data = PostData as byte[];
                    if (data != null)
                    {
                        postJsonStr = ConvertHelper.ByteToString(data);
                        newUrl.PostData = data;
                    }
                    else
                    {
                        data = MessagePackHelper.Serialize(PostData);
                        postJsonStr = ConvertHelper.ByteToString(data);
                        newUrl.PostData = data;
                    } 
                }
                else if (MediaType == MediaFormatterType.XML)
                {
                    postJsonStr = XmlHelper.Serialize(PostData);
                }
            }
            
            if (tokenComplate)
            {
                StringBuilder tokenStr = new StringBuilder();
                foreach (var kv in ApiFormatParam)
                {
                    if (kv.Key == ApiData.API_Const_Token) continue;
                    tokenStr.Append(kv.Key).Append(kv.Value);
                }
                if (!string.IsNullOrEmpty(postJsonStr))
                    tokenStr.Append(postJsonStr);
                // For example, with params {a:"1", b:"2", token:""}, body "{}" and secret S, the
                // hashed string is "S" + "a1b2{}" + "S".
                tokenStr.Insert(0, SecretCode).Append(SecretCode);
                ApiFormatParam[ApiData.API_Const_Token] = MD5Encryptor.Md5Encryption(tokenStr.ToString());
            }
            //长短缓存都取
            if(CacheResultSecond!=0)
            {
                // Token and timestamp are left out, so calls that differ only in those share one
                // entry. The post body is part of the key.
                StringBuilder key = new StringBuilder(ApiUrl);
                foreach (var kv in ApiFormatParam)
                {
                    if (kv.Key == ApiData.API_Const_Token
                        || kv.Key == ApiData.API_Const_TimeStamp) continue;
                    key.Append(kv.Key).Append(kv.Value);
                }
                key.Append(postJsonStr);
                // The key is the MD5 of the URL template, the remaining sorted key/value pairs and
                // the body, so it stays the same across sessions only if the other params do.
                newUrl.CacheKey = MD5Encryptor.Md5Encryption(key.ToString());
            }
            if (ApiFormatParam != null && ApiFormatParam.Count > 0)
            {
                // Values are passed in sorted key order, token included. With keys "a", "b" and
                // "token", {0} gets a's value, {1} gets b's and {2} gets the token.
                newUrl.FullUrl = string.Format(ApiUrl, ApiFormatParam.Values.ToArray());
            }
            else
            {
                newUrl.FullUrl = ApiUrl;
            }
            newUrl.BaseAddress = BaseAddress;
            newUrl.PostJsonStr = postJsonStr;
            return newUrl;
        }

        /// <summary>
        /// Only for EntityModel.Result.ApiResult Exception
        /// </summary>
        /// <typeparam name="T">Object</typeparam>
        public async Task<T> ExecuteAsync<T>()
        {
            ApiCalcUrlModel url = null;
            Stopwatch sw = new Stopwatch();
            sw.Start();

            try
            {
                url = GetUrlInfo();
                string key = $"API:{url.CacheKey}";

                // A cached entry that is null or of another type fails the pattern and falls
                // through to a real request.
                if (CacheResultSecond > 0 && EnvironmentService.LocalCache.Get<T>(key) is T cacheOjb)
                {
                    return cacheOjb;
                }

                T result = default;
                switch (RequestType)
                {
                    case RequestType.POST:
                        // url.PostData is set only on the binary path, so JSON and XML bodies
                        // reach ApiClient as the original object.
                        result = await ApiClient.PostAsync<T>(url.FullUrl,
                           url.PostData ?? PostData, MediaType, PostCompression,
                           url.Timeout, url.BaseAddress, "", Token);
                        break;
                    case RequestType.DELETE:
                        result = await ApiClient.DeleteAsync<T>(url.FullUrl, MediaType, url.Timeout, url.BaseAddress, Token);
                        break;
                    case RequestType.GET:
                        result = await ApiClient.GetAsync<T>(url.FullUrl, MediaType, url.Timeout, url.BaseAddress, Token);
                        break;
                }

                // A T that is not an ApiResult skips all code handling and caching and is returned
                // as it is.
                if (result is ApiResult apiRes)
                {
                    if (apiRes.Code == 0)
                    {
                        //AOP 缓存结果
                        if (CacheResultSecond != 0 
                            && (RequestType == RequestType.POST || RequestType == RequestType.GET)
                            && !string.IsNullOrEmpty(url.CacheKey))
                        {
                            if (CacheResultSecond > 0)
                            {
                                EnvironmentService.LocalCache.SetAbsolute(key, result, CacheResultSecond);
                            }
                            else
                            {
                                EnvironmentService.LocalCache.Set(key, result);
                            }
                        }
                    }
                    else if (apiRes.Code == -100)
                    {
                        // Code -100 broadcasts a logout for this company and returns the result
                        // even when AutoShowError is set.
                        MessagingCenter.Send<object, string>(new object(), AppResource.LoginOut, CompanyID.ToString());
                        return result;
                    }
                    else
                    {
                        // Without AutoShowError, other non-zero codes reach the caller unchanged
                        // for it to inspect.
                        if (AutoShowError)
                        {
                            ToastHelper.ShowToastError(apiRes.Msg);
                            return default;
                        }
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                // url is null when GetUrlInfo itself threw, so the log then carries no request
                // details.
                var err = url == null ? "" : JsonHelper.Serialize(url, false);
                LogHelper.Error(e, err);
                if (AutoShowError)
                {
                    ToastHelper.ShowToastError(e.Message);
                    return default;
                }
                else
                {
                    // A bare throw keeps the original stack trace.
                    throw;
                }
            }
            finally
            {
                // This also runs on cache hits and on exceptions, so any slow path is logged,
                // including a failed one.
                sw.Stop();
                var spend = sw.ElapsedMilliseconds;
                if(spend>3 * 1000)
                {
                    var argJson = JsonHelper.Serialize(new
                    {
                      Key = url!=null ? $"{url.BaseAddress}{url.FullUrl}" : ApiUrl,
                      PostData = (object)PostData
                    },false);
                    LogHelper.Info($"警告,调用API的时间超过3秒，实际时间:{spend} 毫秒,数据:{argJson}");
                }
            }
        }
    }
}
