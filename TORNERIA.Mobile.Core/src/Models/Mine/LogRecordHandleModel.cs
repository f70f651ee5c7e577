/*
 * Static helpers for request logging. A request is written by passing text to LogHelper.Info. The
 * other methods work on per-day files under LocalApplicationData named logs/Info_<yyyy-MM-dd>.log
 * and logs/Error_<yyyy-MM-dd>.log: they delete yesterday's pair, find the current error file, and
 * return a file of request history. When the info file is missing, the history is rebuilt from
 * LogRecordModel rows in the local database into a text file.
 */
using Newtonsoft.Json;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.Helper;
using TORNERIA.DataUtils.Utils;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace TORNERIA.Mobile.Core.Models.Mine
{
    /// <summary>
    /// 日志记录处理model
    /// </summary>
    public class LogRecordHandleModel
    {
        /// <summary>
        /// 清理前一日的请求历史记录
        /// </summary>
        public static void ClearRecordRequestHistory()
        {
            try
            {
                // Only the two files dated exactly one day back are removed; files from earlier
                // days are left alone. The empty catch swallows any IO error.
                DateTime dt = DateTime.Now.AddDays(-1);
                string basePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string dateStr = dt.ChangeTimeToFormatStr("yyyy-MM-dd");
                string fileNamePrefix = string.Format("logs/Info_{0}.log", dateStr);
                string newFileName = Path.Combine(basePath, fileNamePrefix);
                if (File.Exists(newFileName))
                {
                    File.Delete(newFileName);
                }
                fileNamePrefix = string.Format("logs/Error_{0}.log", dateStr);
                newFileName = Path.Combine(basePath, fileNamePrefix);
                if (File.Exists(newFileName))
                {
                    File.Delete(newFileName);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Builds one log entry from the URL, the post body and the result. It never throws,
        /// because any exception is swallowed.
        /// </summary>
        public static void RecordURLRequest(string url, string postInfo, object resultInfo)
        {
            try
            {
                string resultStr = "";
                // A string result is logged as it is, any other object is serialized with
                // JsonHelper, and null leaves an empty result that is then left out.
                if (resultInfo != null)
                {
                    if (resultInfo is string)
                    {
                        resultStr = resultInfo as string;
                    }
                    else
                    {
                        resultStr = JsonHelper.Serialize(resultInfo);
                    }
                }
                List<string>  records = new List<string>();
                records.Add(url.SAPToString());
                if (!string.IsNullOrEmpty(postInfo))
                {
                    records.Add(postInfo);
                }
                if (!string.IsNullOrEmpty(resultStr))
                {
                    records.Add(resultStr);
                }
                // Parts are joined with CRLF and one more CRLF is added at the end. For URL "u",
                // no post data and result "ok", the text is "u\r\nok\r\n".
                LogHelper.Info(string.Join("\r\n", records)+"\r\n");

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 获取今天日志记录和错误日志的文件路径
        /// </summary>
        /// <returns>文件地址</returns>
        public static string ReadLogErrorInfoPath()
        {
            // Returns the full path of the error log for the date string that
            // ChangeTimeToFormatStr produces, or null when that file does not exist.
            string basePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string fileNamePrefix = TimeTypeHelper.ChangeTimeToFormatStr(null, "yyyy-MM-dd");
            fileNamePrefix = string.Format("logs/Error_{0}.log", fileNamePrefix);
            string errolFilePath = Path.Combine(basePath, fileNamePrefix);
            if (File.Exists(errolFilePath))
            {
                return errolFilePath;
            }
            return null;
        }
        /// <summary>
        /// 获取今天日志记录和错误日志的数据源
        /// </summary>
        /// <returns>数据源</returns>
        public static async Task<string> ReadRecordRequestInfo()
        {
            string basePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string fileNamePrefix = TimeTypeHelper.ChangeTimeToFormatStr(null, "yyyy-MM-dd");
            fileNamePrefix = string.Format("logs/Info_{0}.log", fileNamePrefix);
            string newFileName = Path.Combine(basePath, fileNamePrefix);
            // If the info log for that date exists, its path is returned at once and the database
            // is not read.
            if(File.Exists(newFileName))
            {
                return newFileName;
            }
            // This query runs outside the try block, so a database failure reaches the caller
            // instead of returning null. Rows come back newest first.
            var dbData = await EnvironmentService.Database.Table<LogRecordModel>().OrderByDescending(c => c.Timestamp).ToListAsync();
            try
            {
                var fileDirctory = Path.Combine(EnvironmentService.AppDataFolder, "LogRecord");

                if (!Directory.Exists(fileDirctory))
                {
                    Directory.CreateDirectory(fileDirctory);
                }
                // The export always goes to the same LogRecord/1.txt, which is deleted and
                // recreated so each call rewrites it from scratch.
                var localPath = Path.Combine(fileDirctory, "1.txt");
                if (File.Exists(localPath))
                {
                    File.Delete(localPath);
                }
                if (!File.Exists(localPath))
                {
                    File.Create(localPath).Dispose();
                }

                using (StreamWriter streamWriter = new StreamWriter(localPath))
                {
                    foreach (var item in dbData)
                    {
                        string timeStr = DateTimeExtends.UnixTimestampToDateTime(item.Timestamp).ChangeTimeToFormatStr("yyyy.MM.dd HH:mm:ss");
                        List<string> records = new List<string>();
                        records.Add(timeStr);
                        records.Add(item.URL.SAPToString());
                        if (!string.IsNullOrEmpty(item.PostData))
                        {
                            records.Add(item.PostData);
                        }
                        if (!string.IsNullOrEmpty(item.Result))
                        {
                            records.Add(item.Result);
                        }
                        // Each record puts the time, the URL, the optional post data and the
                        // optional result on separate lines. The extra CRLF plus WriteLine's own
                        // line terminator leaves a blank line between records.
                        string contentStr = string.Join("\r\n", records);
                        contentStr += "\r\n";
                        streamWriter.WriteLine(contentStr);
                    }
                }
                return localPath;

            }
            catch (Exception)
            {
                // File-system failures while writing the export return null rather than throwing.
                return null;
            } 
        }
    }
}
