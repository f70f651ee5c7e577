/*
 * Downloads one document-server file to a local path using ranged HTTP GETs. DownloadAsync fetches
 * the file's size and names, preallocates a temporary file of that size and splits it into
 * BlockSize-byte ranges. It fetches those ranges either one after another or as parallel tasks,
 * bounded by a counter shared across the process. For each block, DownloadBaseAsync retries
 * GetAsync and writes the bytes at the block's offset, then the per-block DownloadAsync adds the
 * range length to Proc and raises the progress callback. When every task is done, the temporary
 * file is moved to FullName or a numbered variant; ProgressInit can run first to build Proc with
 * the total size.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using TORNERIA.DataUtils.Helper;
using TORNERIA.DataUtils.Security;

namespace TORNERIA.DataUtils.ApiRequest.DocumentServer
{
    /// <summary> 下载助手 </summary>
    public class DownloadHelper : DocumentBaseHelper
    {
        /// <summary> 分块大小 </summary>
        internal long BlockSize { get; set; } = 1000000;

        /// <summary> 文件下载进度 </summary>
        public DocumentOperaProcItemModel Proc { get; set; } = new DocumentOperaProcItemModel();

        /// <summary> 构造函数 </summary>
        /// <param name="api">API地址</param>
        /// <param name="token">令牌</param>
        /// <param name="companyID">租户ID</param>
        /// <param name="fileID">文件ID</param>
        /// <param name="fullName">绝对路径(保存用)</param>
        /// <param name="isSecureAccess">是否安全访问</param>
        public DownloadHelper(string api, string token, int companyID, string fileID, string fullName, bool isSecureAccess)
        {
            Api = api;
            Token = token;
            CompanyID = companyID;

            FileID = fileID;
            FullName = fullName;
            IsSecureAccess = isSecureAccess;
        }

        #region 文件块下载 - 创建文件

        /// <summary> 文件信息 </summary>
        private long _FileSize { get; set; }

        /// <summary> 文件信息 </summary>
        private string _Md5 { get; set; }

        /// <summary> 文件信息 </summary>
        private string _ServerFileName { get; set; }

        /// <summary> 文件信息 </summary>
        private string _FileName { get; set; }

        /// <summary> 临时下载路径 </summary>
        private string _TmpFullName { get; set; }

        /// <summary> 文件块下载 </summary>
        internal async Task<DocumentServerItemResult<DocumentDownRspModel>> DownloadAsync(Action<DocumentInvokeProcModel> invoke = null, DocumentOperaProcModel invokeParam = null, CancellationToken cancellationToken = default)
        {
            // Both values are required: FileID names the remote file, and the temp name and the
            // final name are both derived from FullName.
            if (string.IsNullOrWhiteSpace(FileID) || string.IsNullOrWhiteSpace(FullName))
            {
                return new DocumentServerItemResult<DocumentDownRspModel>(ErrorCode, "请求参数无效");
            }

            try
            {
                #region 处理原文件存在

                // An existing file at FullName is removed first, so the final rename normally
                // keeps the plain name unless another file appears there during the download.
                if (File.Exists(FullName))
                {
                    // 误删除会有异常风险!!
                    File.Delete(FullName);
                }

                #endregion

                // File info is fetched once per instance and reused by later calls on the same
                // helper; a reported size of 0 triggers the lookup again on every call.
                if (_FileSize == 0)
                {
                    #region 获取文件信息

                    var infoRes = await InfoAsync();
                    if (infoRes == null)
                    {
                        return new DocumentServerItemResult<DocumentDownRspModel>(ErrorCode, "文件信息获取为空!");
                    }

                    // A nonzero code, or a result without FileID, passes the server's own code and
                    // message straight back.
                    if (infoRes.Code != 0 || string.IsNullOrWhiteSpace(infoRes.Result?.FileID))
                    {
                        return new DocumentServerItemResult<DocumentDownRspModel>(infoRes.Code, infoRes.Msg);
                    }

                    var tmpInfo = infoRes.Result;
                    this._FileSize = tmpInfo.FileSize;
                    this._Md5 = tmpInfo.FileMd5;
                    // The server-side name is the file ID followed by its extension, e.g. ID abc
                    // and extension .pdf give abc.pdf.
                    this._ServerFileName = tmpInfo.FileID + tmpInfo.FileExt;
                    this._FileName = tmpInfo.FileName;

                    #endregion
                }

                #region 创建一个文件占用空间

                // The temp name gets another '1' appended until it is free, e.g. a.pdf.tmp, then
                // a.pdf.tmp1, then a.pdf.tmp11.
                this._TmpFullName = FullName + ".tmp";
                while (File.Exists(this._TmpFullName))
                {
                    this._TmpFullName += "1";
                }

                var tmpPath = Path.GetDirectoryName(this._TmpFullName);
                // GetDirectoryName returns an empty value for a bare name such as a.pdf.tmp, so a
                // FullName without a directory is rejected here.
                if (string.IsNullOrWhiteSpace(tmpPath))
                {
                    return new DocumentServerItemResult<DocumentDownRspModel>(ErrorCode, "保存路径无效!" + this._TmpFullName);
                }

                if (!Directory.Exists(tmpPath))
                {
                    Directory.CreateDirectory(tmpPath); //创建
                }

                // Preallocating the full length lets every block open the file on its own and
                // write at its own offset in any order; FileMode.Create also truncates any
                // leftover content.
                using (var fs = new FileStream(this._TmpFullName, FileMode.Create, FileAccess.Write))
                {
                    fs.SetLength(this._FileSize);
                }

                #endregion

                // All blocks share this one result object: a failing block overwrites its Code and
                // Msg, so the last failure's message is the one kept.
                var result = new DocumentServerItemResult<DocumentDownRspModel>(new DocumentDownRspModel
                {
                    IsSecureAccess = IsSecureAccess,
                    FileName = this._FileName,
                    ServerFileName = this._ServerFileName,
                    SuccessBlocks = SuccessBlocks,
                    ErrorBlocks = ErrorBlocks
                });
                var tasks = new List<Task>();

                #region 分块并发下载 - 将此前的本地文件拆分成要下载多少份

                // The block count rounds up, e.g. 2,500,000 bytes with BlockSize 1,000,000 gives 3
                // blocks; a zero-size file gives 0 blocks, and only the empty temp file is moved
                // into place.
                BlockCount = (int)Math.Ceiling((decimal)this._FileSize / BlockSize);

                for (var blockIndex = 0; blockIndex < BlockCount; blockIndex++)
                {
                    #region 获取开始位置和结束位置

                    // Ranges are inclusive and the last one is clamped: block 3 of a
                    // 2,500,000-byte file covers 2,000,000 to 2,499,999.
                    var start = blockIndex * BlockSize;
                    var end = (blockIndex + 1) * BlockSize - 1;
                    if (end >= this._FileSize)
                    {
                        end = this._FileSize - 1;
                    }

                    var blockNo = blockIndex + 1;

                    #endregion

                    #region 异步下载

                    // In sequential mode the loop stops before the next block as soon as
                    // ErrorBlocks holds any entry.
                    if (GlobalMaxThread <= 0)
                    {
                        // 不限制线程数时逐块下载
                        if (this.ErrorBlocks.Count >= 1)
                        {
                            break;
                        }

                        await this.DownloadAsync(start, end, blockNo, result, invoke, invokeParam, cancellationToken);
                    }
                    else
                    {
                        // ThreadApprove waits for a free slot and takes it; every slot taken must
                        // be released by ThreadDispose.
                        if (!await ThreadApprove())
                        {
                            continue;
                        }

                        // After a failure the slot just taken is released and no more blocks are
                        // started, but blocks already running still finish.
                        if (this.ErrorBlocks.Count >= 1)
                        {
                            ThreadDispose();
                            break;
                        }

                        //异步下载每个分块
                        tasks.Add(Task.Run(async () =>
                        {
                            try
                            {
                                // start, end and blockNo are declared inside the loop body, so
                                // each task captures its own values.
                                await this.DownloadAsync(start, end, blockNo, result, invoke, invokeParam, cancellationToken);
                            }
                            finally
                            {
                                // Releasing in finally frees the slot even when the block throws.
                                ThreadDispose();
                            }
                        }));
                    }

                    #endregion
                }

                #endregion

                #region 尾处理

                // In sequential mode the task list is empty and this completes at once.
                await Task.WhenAll(tasks.ToArray());
                // Success depends only on ErrorBlocks being empty; the temp file is moved to its
                // final name either way.
                result.Result.IsSuccess = this.ErrorBlocks.Count == 0;
                if (!result.Result.IsSuccess)
                {
                    result.Result.SuccessBlocks = SuccessBlocks;
                    result.Result.ErrorBlocks = ErrorBlocks;
                    result.Result.ErrorMsg = result.Msg;
                }

                var tmpFile = new FileInfo(this._TmpFullName);
                var full = FullName;
                var inc = 0;
                while (File.Exists(full))
                {
                    // Numbered names take the form 'name (1).ext', 'name (2).ext' and so on until
                    // one is free, e.g. d/a.pdf becomes d/a (1).pdf.
                    full = $"{Path.GetDirectoryName(FullName)}{Path.DirectorySeparatorChar}{Path.GetFileNameWithoutExtension(FullName)} ({++inc}){Path.GetExtension(FullName)}";
                }

                result.Result.DestFullName = full;
                tmpFile.MoveTo(full);

                #endregion

                return result;
            }
            catch (Exception ex)
            {
                // Any exception, including IO errors while deleting, preallocating or moving, is
                // logged and turned into a generic error result; the temp file is left where it
                // is.
                LogHelper.Error(ex, "文件下载出错! " + FullName);
                return new DocumentServerItemResult<DocumentDownRspModel>(ErrorCode, "文件下载出错!");
            }
        }

        /// <summary> 单块下载 </summary>
        private async Task DownloadAsync(long from, long to, int blockNo, DocumentServerItemResult<DocumentDownRspModel> ret, Action<DocumentInvokeProcModel> invoke = null, DocumentOperaProcModel invokeParam = null, CancellationToken cancellationToken = default)
        {
            var apiRes = await this.DownloadBaseAsync(from, to, cancellationToken);
            // BlockRecord is given the raw response and the 1-based block number; the main loop's
            // stop checks read ErrorBlocks.
            this.BlockRecord(apiRes, blockNo);

            var res = ParseResult(apiRes);
            // Only positive codes are copied, so a block that succeeds later never clears an
            // earlier failure in the shared result.
            if (res.Code > 0)
            {
                ret.Code = res.Code;
                ret.Msg = res.Msg;
            }

            #region 处理回调

            // Progress grows by the inclusive range length, for example 0 to 999,999 adds
            // 1,000,000, and it counts failed blocks too. Blocks run in parallel, so the sum is
            // taken under a lock.
            lock (Proc)
            {
                // Progress grows by the inclusive range length: the range 0 to 999,999 adds
                // 1,000,000.
                Proc.FinishSize += (to - from) + 1;
                invoke?.Invoke(invokeParam?.InvokeProcInit());
            }

            #endregion
        }

        /// <summary> 文件块下载 </summary>
        private async Task<ApiRespModel> DownloadBaseAsync(long from, long to, CancellationToken cancellationToken = default)
        {
            // RepeatCnt is the total number of attempts, because the loop decrements before
            // testing: 3 gives three tries, and 0 or 1 gives one.
            var tmpRepeatCnt = RepeatCnt;
            do
            {
                try
                {
                    // Cancellation is checked only at the start of each attempt, since neither
                    // GetAsync nor the delay receives the token.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        LogHelper.Info(null, $"下载中断! FileID:{FileID}, {from}-{to}");
                        return new ApiRespModel(ErrorCode, "下载中断!");
                    }

                    var data = await this.GetAsync(from, to);
                    // A response shorter than the requested range counts as a failure and is
                    // retried. A full 200 reply is first cut to the requested range; any other
                    // longer response is written in full from the block's offset.
                    if (data.Length < ((to - from) + 1))
                    {
                        throw new Exception("数据长度错误!");
                    }

                    //打开保存文件
                    using (var fs = new FileStream(this._TmpFullName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                    {
                        // Each block opens its own stream with FileShare.ReadWrite, so parallel
                        // blocks can write at the same time, each at its own offset.
                        fs.Position = from; //设置指针
                        await fs.WriteAsync(data, 0, data.Length);
                    }

                    return new ApiRespModel();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex, $"下载出错! FileID:{FileID}, {from}-{to}");
                }

                // The 3-second pause follows every failed attempt, the last one included.
                await Task.Delay(3000);
            } while (--tmpRepeatCnt > 0);

            return new ApiRespModel(ErrorCode, "下载出错!");
        }

        /// <summary> 文件块下载 </summary>
        private async Task<byte[]> GetAsync(long from, long to)
        {
            // A single trailing slash is trimmed so the route joins cleanly; an empty Api makes
            // Substring throw.
            var sApi = Api.Substring(Api.Length - 1) == "/" ? Api.Substring(0, Api.Length - 1) : Api;
            // Secure access uses the authenticated route keyed only by file ID; otherwise the
            // company ID is part of the path.
            var sUrl = IsSecureAccess ? $"{sApi}/api/FileAuth/v1/Show/{FileID}" : $"{sApi}/api/File/v1/show/{CompanyID}/{FileID}";
            var client = HttpFactory.HttpClientInstance(Models.MediaFormatterType.Byte, HttpFactory.GetUrlBaseAddress(Api));
            if (!string.IsNullOrWhiteSpace(Token))
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Token);
            }

            HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Get, sUrl); //精简axios.get, 文件大一倍,数据大0.7倍以上
            req.Headers.Range = new System.Net.Http.Headers.RangeHeaderValue(from, to);

            var res = await client.SendAsync(req);
            // 206 is the normal ranged reply; a 200 reply may carry the whole file instead.
            if (res.StatusCode != HttpStatusCode.PartialContent && res.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception("StatusCode Error：" + res.StatusCode);
            }

            var bytes = await res.Content.ReadAsByteArrayAsync();
            // A 200 body longer than 'to' bytes is treated as the whole file and sliced: for the
            // range 1,000,000 to 1,999,999 it copies 1,000,000 bytes starting at index 1,000,000.
            if (res.StatusCode == HttpStatusCode.OK && bytes.Length > to)
            {
                var part = new byte[(to - from) + 1];
                Array.Copy(bytes, from, part, 0, part.Length);
                return part;
            }

            return bytes;
        }

        /// <summary> 结果解析 </summary>
        private DocumentServerItemResult<DocumentDownRspModel> ParseResult(ApiRespModel apiRes)
        {
            // Only Code and Msg come from the raw response; the model is built from this helper's
            // own file ID, path and access flag.
            var result = new DocumentServerItemResult<DocumentDownRspModel>
            {
                Code = apiRes.Code,
                Msg = apiRes.Msg,
                Result = new DocumentDownRspModel(FileID, FullName, this.IsSecureAccess)
            };

            return result;
        }

        #endregion 

        #region 多线程管理
        /// <summary> 最大线程数 - 全局 </summary>
        public static int GlobalMaxThread { get; set; } = 10;

        /// <summary> 记录当前调用服务请求线程数量 - 全局 </summary>
        private static int _CurrThread { get; set; }

        /// <summary> 静态锁 - 全局</summary>
        private static object _ObjLock { get; } = new object();

        /// <summary> 线程请求许可 </summary>
        private static async Task<bool> ThreadApprove()
        {
            // The counter is static, so the limit applies across all DownloadHelper instances; the
            // wait polls once a second.
            while (_CurrThread >= GlobalMaxThread)
            {
                await Task.Delay(1000);
            }

            lock (_ObjLock)
            {
                _CurrThread++;
            }

            return true;
        }

        /// <summary> 线程结束 - 释放执行许可 </summary>
        private static void ThreadDispose()
        {
            lock (_ObjLock)
            {
                _CurrThread--;
            }
        }

        #endregion

        #region 辅助方法

        /// <summary> 获取文件信息 - 进度条用 </summary>
        internal async Task<DocumentOperaProcItemModel> ProgressInit()
        {
            // Returns null and leaves Proc unchanged when info is missing or the size is not
            // positive. Otherwise it replaces Proc, so it has to run before DownloadAsync for
            // progress to build up on the returned object.
            var info = await InfoAsync();
            if (info?.Result == null || info.Result.FileSize <= 0)
            {
                return null;
            }

            Proc = new DocumentOperaProcItemModel()
            {
                FileSize = info.Result.FileSize,
                FileName = info.Result.FileName,
            };
            return Proc;
        }

        #endregion
    }
}
