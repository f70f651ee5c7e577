/*
 * Maps remote image addresses to files in a local cache. The file name is the MD5 of the full URL
 * plus the URL's extension, stored under EnvironmentService.ImageFloder. When the file already
 * exists, its path is returned. When it does not, a background download starts and the call
 * returns null. After the download writes the file, it sends a MessagingCenter message named by
 * the URL, with the local path as argument, so a subscriber can re-run the binding. The next
 * lookup then finds the file. GetLocalImageFileName also accepts "url:" addresses, which are
 * expanded against the company's document server first.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.ApiRequest;
using TORNERIA.DataUtils.ApiRequest.DocumentServer;
using TORNERIA.DataUtils.Security;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Converter
{
    /// <summary>
    /// 把http地址的图片转地本地文件地址，采用了文件缓存的方式
    /// </summary>
    public class ImageConverter : IValueConverter
    {
        /// <summary>
        /// 用于获取本地图片地址，可以支持带url:这样的地址
        /// </summary>
        /// <returns>The local image file name.</returns>
        /// <param name="company">Company.</param>
        /// <param name="fullUrl">Full URL.</param>
        public static string GetLocalImageFileName(CompanyModel company, string fullUrl)
        {
            // Null or empty input gives string.Empty here, while GetLocalImageFile gives null for
            // the same case.
            if (string.IsNullOrEmpty(fullUrl))
                return string.Empty;

            if (fullUrl.StartsWith("url:", StringComparison.OrdinalIgnoreCase))
            {
                // Substring(4) drops the four-character "url:" prefix. The company must be
                // non-null on this path, because its DownLoadServer and ID build the real address.
                fullUrl = DocumentServerHelper.GetUrl(company.DownLoadServer, company.ID, fullUrl.Substring(4), false);
            }
            // Only http or https addresses are cached. Anything else, including a "url:" address
            // that did not expand to http, yields an empty string.
            if (fullUrl.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                return GetLocalImageFile(fullUrl);
            }
            return string.Empty;
        }

        #region IValueConverter implementation

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            // The trimmed text is used only for the http test. A non-http value is returned as the
            // original object, so local paths or resource names bind unchanged.
            string fullUrl = value.ToString().Trim();
            if (string.IsNullOrEmpty(fullUrl))
                return null;

            if (fullUrl.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                // Returns null while the file is still downloading. The image appears only after
                // the binding is evaluated again.
                return GetLocalImageFile(fullUrl);
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// 获取到本地图片的文件地址
        /// </summary>
        /// <returns>The local image file.</returns>
        /// <param name="fullUrl">Full URL.</param>
        public static string GetLocalImageFile(string fullUrl, bool isDelete = false)
        {
            if (string.IsNullOrEmpty(fullUrl))
                return null;
            // Hashing the whole URL, query string included, gives each distinct address one stable
            // file name. Two URLs that differ only in the query string are cached separately.
            string fileName = MD5Encryptor.Md5Encryption(fullUrl);
            string extName = Path.GetExtension(fullUrl);

            //把文件转成MD5, 也可以用其他的格式转，目的主要在于文件唯统一
            //路径：/img/fileName    ---- fileName = md5(fullUrl)
            string path = Path.Combine(EnvironmentService.ImageFloder, fileName);

            //保存的文件名后缀，从Http远程地址里面获取到，不然会无法显示
            if (!string.IsNullOrEmpty(extName))
            {
                path = path + extName;
            }

            // Delete mode removes the cached file if present and always returns null. It never
            // starts a download.
            if (isDelete)
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                return null;
            }

            //如果本地没能找到文件，则异步去下载
            //下载下来之后，通知XF更新UI,XF会重新调用一下
            if (File.Exists(path))
            {
                return path;
            }
            else
            {
                // DownLoadImage is fire-and-forget. Each lookup made while the file is still
                // absent starts its own download.
                DownLoadImage(fullUrl, path);
            }

            return null;
        }

        /// <summary>
        /// 下载图片
        /// </summary>
        /// <returns>The image.</returns>
        /// <param name="fullUrl">Full URL.</param>
        private static async void DownLoadImage(string fullUrl, string localFileName)
        {
            // Being async void, this method cannot report failure to its caller. Every exception
            // is caught and logged instead.
            if (string.IsNullOrEmpty(fullUrl) || string.IsNullOrEmpty(localFileName))
                return;
            try
            {
                var ret = await ApiClient.GetByteArrayAsync(fullUrl, "");
                if (ret == null)
                    return;

                // The bytes are written in full before the message is sent, so a subscriber that
                // reacts to it finds a complete file at the path.
                File.WriteAllBytes(localFileName, ret);
                // The message name is the URL and the argument is the local path. The sender is a
                // fresh object, so subscribers must not filter on a particular sender instance.
                MessagingCenter.Send<object, string>(new object(), fullUrl, localFileName);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
