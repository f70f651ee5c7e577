/*
 * Loads the API table once from an XML resource embedded in this assembly and serves entries by
 * ApiType. GetApiData builds the table under a shared lock on first use, and InitData reads the
 * resource. Each entry's URL is rewritten by GetApiParam so its {NAME} placeholders become
 * numbered slots with a matching key list. Later lookups only read the cached dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using TORNERIA.DataUtils.Helper;
using TORNERIA.DataUtils.Models;

namespace TORNERIA.Mobile.Core.Models.ApiConfig
{
    class ApiData
    {
        /// <summary>
        /// Shared table keyed by ApiType; only InitData fills it, and objLock1 guards it.
        /// </summary>
        private static readonly Dictionary<ApiType, ApiConfigItemModel> oDictApi = new Dictionary<ApiType, ApiConfigItemModel>();
        private static readonly object objLock1 = new object();

        /// <summary>
        /// Upper-case names, matching the upper-cased placeholder keys that GetApiParam produces.
        /// </summary>
        public static readonly string API_Const_CompanyID = "COMPANYID";
        public static readonly string API_Const_Token = "TOKEN";
        public static readonly string API_Const_SessionKey = "SESSIONKEY";
        public static readonly string API_Const_TimeStamp = "TIMESTAMP";

        public static ApiConfigItemModel GetApiData(ApiType apiType)
        {
            lock (objLock1)
            {
                // An empty table triggers loading, so a failed or empty load is retried on the
                // next call; an unknown ApiType yields null.
                if (oDictApi.Count == 0)
                {
                    InitData();
                }

                oDictApi.TryGetValue(apiType, out ApiConfigItemModel data);
                return data;
            }
        }
   

        /// <summary>
        /// The resource name is the assembly name plus .Resource.ApiConfig.xml; any exception gives
        /// null.
        /// </summary>
        static Stream GetApiResourcetream()
        {
            try
            {
                Assembly myAssembly = typeof(ApiData).Assembly;
                string resource = $"{myAssembly.GetName().Name}.Resource.ApiConfig.xml";
                return myAssembly.GetManifestResourceStream(resource);
            }
            catch (Exception)
            {
                return null;
            }
        }

        static void InitData()
        {
            // Taking the lock again while GetApiData holds it is allowed, because C# locks are
            // reentrant for the same thread.
            lock (objLock1)
            {
                using (Stream stream = GetApiResourcetream())
                {
                    var returnData = XmlHelper.Deserialize<ApiConfigModel>(stream);
                    if (returnData == null || returnData.Items == null)
                    {
                        return;
                    }

                    foreach (var item in returnData.Items)
                    {
                        if (string.IsNullOrEmpty(item.Url))
                        {
                            continue;
                        }

                        // The first entry for an ApiType wins; later duplicates are ignored.
                        if (oDictApi.ContainsKey(item.ApiType))
                        {
                            continue;
                        }

                        var (url, dicParam) = GetApiParam(item.Url);
                        item.Url = url;
                        item.ApiParam = dicParam;
                        oDictApi.Add(item.ApiType, item);
                    }
                }
            }
        }

        /// <summary>
        /// 解析出URL地址
        /// 格式：http://127.0.0.1/api/xxx/{Board}/abc/{COMPANYID}/{TOKEN:000}/abc.Json
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static (string, SortedDictionary<string, string>) GetApiParam(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return ("", null);
            }

            // Collects the text between each pair of braces; the closing brace is never appended
            // because bStart is cleared before the append check. Keys are the part before any
            // colon, trimmed and upper-cased, and a repeated key makes Add throw
            // ArgumentException.
            bool bStart = false;
            StringBuilder sbValue = new StringBuilder();
            SortedDictionary<string, string> dicParam = new SortedDictionary<string, string>();
            foreach (var item in url)
            {
                if (item == '{')
                {
                    bStart = true;
                    continue;
                }

                if (item == '}')
                {
                    bStart = false;
                    var strValue = sbValue.ToString();
                    if (strValue.Contains(":"))
                    {
                        var arrValue = strValue.Split(':');
                        dicParam.Add(arrValue[0].Trim().ToUpper(), strValue);
                    }
                    else
                    {
                        dicParam.Add(strValue.Trim().ToUpper(), strValue);
                    }
                    sbValue.Clear();
                }

                if (bStart)
                {
                    sbValue.Append(item);
                }
            }

            // Example: {Board} and {TOKEN:000} give BOARD→Board and TOKEN→TOKEN:000. These are
            // replaced by {0} and {1} in sorted key order rather than URL position, and the keys
            // are returned with empty values.
            int iLoop = 0;
            string strNewUrl = url.Trim();
            SortedDictionary<string, string> dicNewParam = new SortedDictionary<string, string>();
            foreach (var item in dicParam)
            {
                strNewUrl = strNewUrl.Replace("{" + item.Value + "}", $"{{{iLoop}}}");
                dicNewParam.Add(item.Key, "");
                iLoop++;
            }


            return (strNewUrl, dicNewParam);
        }
    }
}
