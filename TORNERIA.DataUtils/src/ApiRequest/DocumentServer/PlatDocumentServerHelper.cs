/*
 * Uploads a local file to the platform document service and returns a download URL for it.
 * UploadAsync opens the file and builds a one-entry progress model. UploadBaseAsync then hashes
 * the stream and first asks the server for an existing remote name by MD5; if one comes back, it
 * reports full progress and returns without sending data. Otherwise it posts the file in
 * 81,920-byte chunks in order, sending the remote name from the first successful reply with each
 * later chunk and flagging the last chunk. When TORNERIA_DOCUMENT_URL is set, upload and download
 * both use that one host.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using TORNERIA.DataUtils.Helper;
using TORNERIA.DataUtils.Models;
using TORNERIA.DataUtils.Security;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;

namespace TORNERIA.DataUtils.ApiRequest.DocumentServer
{
    /// <summary> 文档平台助手 </summary>
    public class PlatDocumentServerHelper
    {
        /// <summary> 文档平台地址: 环境变量 TORNERIA_DOCUMENT_URL, 默认正式站点 </summary>
        private static string UploadServer => Environment.GetEnvironmentVariable("TORNERIA_DOCUMENT_URL") ?? "https://upload1.docs.example";
        /// <summary>
        /// Both server properties read the environment on every access, so a changed variable takes
        /// effect on the next call.
        /// </summary>
        private static string DownloadServer => Environment.GetEnvironmentVariable("TORNERIA_DOCUMENT_URL") ?? "https://download1.docs.example";

        /// <summary> 文件上传接口 - 请使用重载方法<br/>
        /// 注意:重载方法不做服务端提示
        /// </summary>
        /// <param name="srcFullName">文件绝对路径</param>
        /// <param name="companyID">租户ID</param>
        /// <param name="key">随机数</param>
        /// <param name="invoke">处理回调</param>
        /// <param name="cancellationToken">请求终止令牌</param>
        /// <returns></returns>
        public static async Task<string?> UploadAsync(string srcFullName, int companyID = 0, string key = "",
            Action<DocumentInvokeProcModel>? invoke = null, CancellationToken cancellationToken = default)
        {
            // A missing file gives null; an upload that finishes without any remote name gives an
            // empty string instead.
            if (string.IsNullOrWhiteSpace(srcFullName) || !File.Exists(srcFullName))
            {
                return null;
            }

            var fileName = Path.GetFileName(srcFullName);
            // FileShare.ReadWrite lets the file be read while another process still has it open
            // for writing.
            using var stream = new FileStream(srcFullName, FileMode.Open, FileAccess.Read,FileShare.ReadWrite);

            var invokeParam = new DocumentOperaProcModel();
            invokeParam.Proces.Add(new DocumentOperaProcItemModel()
            {
                FileName = fileName,
                FileSize = stream.Length,
                FinishSize = 0,
            });
            // CurrentIndex 0 selects the single entry added above, which UploadBaseAsync updates
            // as chunks are sent.
            invokeParam.CurrentIndex = 0;
            invokeParam.CurrentFileName = fileName;

            return await UploadBaseAsync(stream, fileName, companyID, key, invoke, invokeParam, cancellationToken);
        }

        /// <summary> 平台文件上传基础方法 </summary>
        private static async Task<string?> UploadBaseAsync(FileStream stream, string fileName, int companyID = 0, string key = "",
            Action<DocumentInvokeProcModel>? invoke = null, DocumentOperaProcModel? invokeParam = null, CancellationToken cancellationToken = default)
        {
            var remoteFullName = "";//记录本地文件映射的远程文件路径

            if (string.IsNullOrWhiteSpace(key))
            {
                key = $"sessionKeyTest";
            }

            // The same hash goes into the lookup path and into the Md5 header of every chunk.
            var fileMd5 = MD5Encryptor.Md5Encryption(stream);//Url中目MD5先验证, 如果服务器已经存在相同文件, 直接返回全称(秒传)

            // The template is lowercased before the replacements, so each placeholder is matched
            // in lowercase form, e.g. {sessionKey} becomes {sessionkey}.
            var path = "/api/file/GetRemoteFileName/{sessionKey}/{companyID}/{md5}/{timeStamp}/{token}".ToLower()
                .Replace("{sessionkey}", key).Replace("{timestamp}", "999999")
                .Replace("{token}", "tokenTest")
                .Replace("{companyid}", companyID.ToString())
                .Replace("{md5}", fileMd5);

            var url = UploadServer + path;

            var res = await ApiClient.GetAsync<string>(url, MediaFormatterType.Json, cancellationToken: cancellationToken);
            if (!string.IsNullOrWhiteSpace(res))
            {
                var obj = JsonHelper.Deserialize<PlatDocumentResult>(res, false);

                // A non-empty RemoteFileName means the server already holds this content: progress
                // is set to the full size and no bytes are sent.
                if (!string.IsNullOrWhiteSpace(obj?.Result?.RemoteFileName))
                {
                    if (invokeParam != null)
                    {
                        invokeParam.Proces[invokeParam.CurrentIndex].FinishSize = invokeParam.Proces[invokeParam.CurrentIndex].FileSize;
                    }
                    invoke?.Invoke(invokeParam?.InvokeProcInit());
                    return GetFullUrl(obj.Result.RemoteFileName);
                }
            }


            //获取文件片段读取
            using var reader = new BinaryReader(stream);
            // Rewinding makes the chunks start at byte 0, wherever hashing left the stream.
            stream.Position = 0;
            var fileSize = stream.Length;//文件总大小
            var bufferIsEnd = false;//文件数据上传完毕,让服务器做后处理
            long uploadPosition = 0;
            const int buffSize = 81920; //每次上传文件的大小 80KB 数据不可过大(65535限制)
            // With a value of 1 each chunk gets a single attempt: the check below returns null
            // once uploadCount reaches 1, so any failure ends the upload after its 3-second wait.
            var uploadCountAllow = 1; //每次最多连续上传失败次数

            url = UploadServer + "/api/file/post/{sessionKey}/{timeStamp}/{token}".ToLower();
            url = url
                .Replace("{sessionkey}", key).Replace("{timestamp}", "999999")
                .Replace("{token}", "tokenTest");

            do
            {
                byte[]? buffer; //每次填充buffer 避免重复分配内存
                // The strict greater-than means a file of exactly 81,920 bytes goes as one final
                // chunk, and an empty file sends one empty final chunk.
                if (fileSize > uploadPosition + buffSize)
                {
                    buffer = reader.ReadBytes(buffSize);
                }
                else //如果剩余字节数不够一个buffSize，说明到达文件末尾了
                {
                    // For a 200,000-byte file the chunks are 81,920, 81,920 and a final 36,160
                    // bytes.
                    buffer = reader.ReadBytes((int)(fileSize - uploadPosition));
                    bufferIsEnd = true; //达到文件末尾，则将标识位置为true
                }

                var uploadCount = 0;
                while (uploadCount <= uploadCountAllow)
                {
                    if (uploadCount >= uploadCountAllow)
                    {
                        LogHelper.Error(null, "平台上传失败次数过多，上传停止! " + fileName);
                        return null;
                    }

                    try
                    {
                        // A new client and request are built for each attempt, since an
                        // HttpRequestMessage can be sent only once.
                        using var httpClient = ApiClient.GetHttpClient(url, "", 45);
                        using var request = new HttpRequestMessage(HttpMethod.Post, url);
                        request.Headers.Add("CompanyID", companyID.ToString());
                        request.Headers.Add("FileName", fileName.EncodeBase64()); //可自定义远程文件名
                        request.Headers.Add("FileSize", fileSize.ToString());
                        request.Headers.Add("Md5", fileMd5);
                        request.Content = new ByteArrayContent(buffer);
                        // RemoteFileName is attached once a reply has supplied it, linking later
                        // chunks to the name the server gave the first one.
                        if (!string.IsNullOrWhiteSpace(remoteFullName))
                        {
                            request.Headers.Add("RemoteFileName", remoteFullName.EncodeBase64());
                        }

                        // This header is added only on the last chunk, so its value is always 1.
                        if (bufferIsEnd)
                        {
                            request.Headers.Add("IsDataEnd", bufferIsEnd ? "1" : "0");
                        }

                        var response = await httpClient.SendAsync(request, cancellationToken);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // Only the first OK reply that carries a name sets it; if that reply
                            // has none, the next OK reply is parsed instead.
                            if (string.IsNullOrWhiteSpace(remoteFullName))
                            {
                                var obj = JsonHelper.Deserialize<PlatDocumentResult>(await response.Content.ReadAsStringAsync(), false);

                                remoteFullName = obj?.Result?.RemoteFileName;
                            }

                            if (invokeParam != null)
                            {
                                // Progress grows by the bytes actually sent in this chunk.
                                invokeParam.Proces[invokeParam.CurrentIndex].FinishSize += buffer.Length;
                            }
                            invoke?.Invoke(invokeParam?.InvokeProcInit());

                            break;
                        }
                        else if (response.ReasonPhrase == "error") //Fastdfs服务异常
                        {
                            LogHelper.Error(null, "平台上传服务异常，上传停止! " + fileName);
                            return null;
                        }
                        else
                        {
                            //服务器异常, 等3秒重试
                            LogHelper.Error(null, $"上传单次出错，3秒后重试，错误码:{response.StatusCode}");
                            await Task.Delay(3000, cancellationToken);
                        }
                    }
                    catch (Exception ex)
                    {
                        //服务器中断(服务器挂了), 等3秒重试
                        LogHelper.Error(ex, "上传单次异常，3秒后重试");
                        await Task.Delay(3000, cancellationToken);
                    }

                    uploadCount++;
                }

                // The position advances by the full buffer size even after the last chunk;
                // bufferIsEnd then ends the loop.
                uploadPosition += buffSize;
            } while (!bufferIsEnd);

            // This is an empty string if no reply ever carried a remote name.
            return GetFullUrl(remoteFullName);
        }

        #region 辅助方法

        /// <summary> 获取全称 </summary>
        private static string? GetFullUrl(string? remoteFullName)
        {
            // Joins the download base and the remote name with one slash, e.g. g1/ab.pdf becomes
            // the base followed by /g1/ab.pdf.
            return string.IsNullOrWhiteSpace(remoteFullName) ? "" : DownloadServer + "/" + remoteFullName;
        }
        #endregion

        #region 内部类

        /// <summary> 平台上传模型 </summary>
        public class PlatDocumentResult
        {
            /// <summary> 结果实体 </summary>
            public PlatDocumentFileResult? Result { get; set; }
        }

        /// <summary> 平台上传模型 - 实体类 </summary>
        public class PlatDocumentFileResult
        {
            /// <summary> 远程文件名 </summary>
            public string? RemoteFileName { get; set; }
        }

        #endregion
    }
}
