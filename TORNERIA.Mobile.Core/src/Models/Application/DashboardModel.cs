/*
 * Keeps the locally stored dashboard web page in step with the platform. UpdateDashboardInfo first
 * points IndexHtmlFolderPath at the folder recorded in the cache, then asks the platform for
 * updates. If a package URL comes back, it downloads the zip, extracts it into a new folder,
 * records that folder in the cache and removes the old one. Outcomes are reported only through the
 * static IndexHtmlFolderPath and ErroMsg fields, which callers read afterwards.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading.Tasks;
using TORNERIA.DataUtils.Models;
using TORNERIA.DataUtils.Security;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Extensions;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;

namespace TORNERIA.Mobile.Core.Models.Application
{
    public class DashboardModel
    {
        /// <summary>
        /// 本地的工作台html页面路径
        /// </summary>
        public static string IndexHtmlFolderPath = "";
        /// <summary>
        /// Text of the last failure; each failed step sets it, and this class does not reset it on
        /// success.
        /// </summary>
        public static string ErroMsg = "";

        /// <summary>
        /// Because this is async void, callers cannot await it or catch its exceptions, and a throw
        /// from the awaited cache or history calls escapes to the caller's synchronization context.
        /// </summary>
        public static async void UpdateDashboardInfo()
        {
            //1 获取缓存
            DashboardResultModel cacheModel = await getDashboardCacheInfo();
            if (cacheModel != null)
            {
                // Set from the cache before any network work, so the previous dashboard stays
                // usable if the update fails.
                IndexHtmlFolderPath = EnvironmentService.DashboardPath + "/" + cacheModel.LocalFolderName;
            }
            //2 下载平台更新
            ApiArrayResult<DashboardResultModel> checkResult = await CheckUpdateDashboardInfo(cacheModel);
            if (checkResult != null && checkResult.Code == 0)
            {
                if (checkResult.Result != null && checkResult.Result.Count > 0)
                {
                    DashboardResultModel dashboardResultModel = checkResult.Result[0];
                    if (string.IsNullOrEmpty(dashboardResultModel.FullUrl))
                    {
                        ErroMsg = "返回的数据url为空";
                    }
                    else
                    {
                        string downLoadZipPath = null;
                        try
                        {
                            // Download exceptions are only logged; the null path that results is
                            // reported below.
                            downLoadZipPath = downLoadZipFile(dashboardResultModel.FullUrl);
                        }
                        catch (Exception e)
                        {
                            Console.Write(e.ToString());
                        }
                        if (string.IsNullOrEmpty(downLoadZipPath))
                        {
                            ErroMsg = "下载zip失败";
                        }
                        else
                        {
                            // Captured before IndexHtmlFolderPath is overwritten, so the old
                            // folder can be deleted once the new one is cached.
                            string oripath = IndexHtmlFolderPath;
                            //解压
                            string fileFolder;
                            try
                            {
                                fileFolder = unfolderFile(downLoadZipPath);
                            }
                            catch (Exception e)
                            {
                                ErroMsg = e.Message;
                                // On extraction failure the old folder and path are kept, and the
                                // downloaded zip remains on disk.
                                return;
                            }
                            IndexHtmlFolderPath = EnvironmentService.DashboardPath + "/" + fileFolder;

                            // The new folder name is stored in the cached record, so the next
                            // start resolves the same folder.
                            dashboardResultModel.LocalFolderName = fileFolder;
                            //重新缓存
                            await HistoryRecordExtensions.SetLastOperationRecordAsync<DashboardResultModel>(null, "Key_DashboardKey", dashboardResultModel);
                            //删除旧的文件夹
                            if (oripath != null && Directory.Exists(oripath))
                            {
                                try
                                {
                                    Directory.Delete(oripath, true);
                                }
                                catch (Exception e)
                                {
                                    Console.Write(e.ToString());
                                }
                            }
                        }
                    }
                }
                else
                {
                    ErroMsg = "返回的数据为空";
                }
            }
            else
            {
                if (checkResult != null) ErroMsg = checkResult.Msg;
                else ErroMsg = "网络请求失败";
            }
        }

        // 获取当地存储的数据
        private static async Task<DashboardResultModel> getDashboardCacheInfo()
        {
            const string OperationRecordKey = "Key_DashboardKey";
            
            var cacheModel =
                await HistoryRecordExtensions.GetLastOperationRecordAsync<DashboardResultModel>(null, OperationRecordKey);
            return cacheModel;
        }

        /// <summary>
        /// 请求工作台数据
        /// 列表返回完整地址列表，一般都是一个
        /// </summary>
        /// <returns></returns>
        private static async Task<ApiArrayResult<DashboardResultModel>> CheckUpdateDashboardInfo(DashboardResultModel cacheModel)
        {
            DashboardResultModel rModel = cacheModel;
            DashboardPostModel queryParm =
                new DashboardPostModel {AppVer = AppSettingService.GetVersion()};
            queryParm.Packes = new System.Collections.Generic.List<DashboardResultModel>();
            if (rModel != null)
            {
                // With no cached package, a PackType 8, PackVer 0 entry is sent instead, so the
                // query always carries one package.
                queryParm.Packes.Add(rModel);
            }
            else
            {
                DashboardResultModel emptyModel = new DashboardResultModel
                {
                    PackType = 8,
                    PackVer = 0
                };
                queryParm.Packes.Add(emptyModel);
            }

            try
            {
                // The query is encrypted with PlatformEncrypt and posted to
                // SearchProductPackUpdate in STXML format, using the platform login user's
                // SecretCode.
                string encryptdata =
                    AESEncryptor.PlatformEncrypt(queryParm, "<PLATFORM_SECURITY_KEY>",
                        "<PLATFORM_SECURITY_IV>");


                var url = EnvironmentService.PlatformServerAddressUrl;
                var returnResult =
                    await EnvironmentService.CallPlatformApiAsync<ApiArrayResult<DashboardResultModel>>(url,
                        "/OpenApi/CompanyManage/V1/SearchProductPackUpdate",
                        RequestType.POST, null, encryptdata,
                        MediaFormatterType.STXML, AppSettingService.AppSetting.PlatformLoginUser.SecretCode);

                return returnResult;
            }
            catch (Exception)
            {
            }

            // Any exception, such as a missing login user or an encryption failure, yields null,
            // which the caller reports as a network failure.
            return null;
        }

        //默认文件名为url文件名
        private static string downLoadZipFile(string url)
        {
            //获取zip
            WebClient downloadService = new WebClient();
            // Setting Proxy to null makes WebClient connect directly rather than through the
            // system proxy.
            downloadService.Proxy = null;
            // The local name is the last URL segment, e.g. .../pack/dash.zip is saved as
            // DashboardPath/dash.zip; an existing file of that name is removed first.
            var fileName = Path.GetFileName(url);
            string filePath = EnvironmentService.DashboardPath + "/" + fileName;
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            // Synchronous, and throws on a failed download, which UpdateDashboardInfo catches.
            downloadService.DownloadFile(url, filePath);

            if (File.Exists(filePath))
            {
                return filePath;
            }

            return null;
        }

        //解压文件
        private static string unfolderFile(string path)
        {
            //临时index存储路径
            string tempStr = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString() ?? "";
            // The folder is named by the current Unix seconds, so each update lands in a fresh
            // folder. Two extractions in the same second target the same folder, and
            // ExtractToDirectory throws if a file already exists there.
            string newIndexHtmlFolderPath = EnvironmentService.DashboardPath + "/" + tempStr;
            //解压zip
            ZipFile.ExtractToDirectory(path, newIndexHtmlFolderPath);
            // Returns only the folder name; callers join it with DashboardPath.
            return tempStr;
        }


        //解压后新路径
        private static string changeToFinalPath(string path)
        {
            // Keeps the text after the last "Dashboard" and appends it to DashboardPath, e.g.
            // /old/Dashboard/123/index.html becomes DashboardPath + /123/index.html; a path
            // without "Dashboard" is appended whole.
            string[] myArray = path.Split("Dashboard");
            if (myArray.Length > 0)
            {
                string lastpath = myArray[myArray.Length - 1];
                return EnvironmentService.DashboardPath + lastpath;
            }

            return path;
        }
    }
}
