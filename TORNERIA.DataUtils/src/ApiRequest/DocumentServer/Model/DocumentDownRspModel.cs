/*
 * Outcome of one file download. It records the requested and actual save paths, local and server
 * names, a success flag with error text, and which block numbers succeeded or failed.
 */
using System.Collections.Generic;

namespace TORNERIA.DataUtils.ApiRequest.DocumentServer.Model
{
    /// <summary> 文件下载结果 </summary>
    public class DocumentDownRspModel
    {
        public DocumentDownRspModel()
        {
        }

        /// <summary>
        /// Sets only the request fields; the outcome fields stay at their defaults until filled in.
        /// </summary>
        public DocumentDownRspModel(string fileID, string fullName, bool isSecureAccess)
        {
            FileID = fileID;
            FullName = fullName;
            IsSecureAccess = isSecureAccess;
        }

        public string FileID { get; set; }

        /// <summary> 请求的保存路径 </summary>
        public string FullName { get; set; }

        /// <summary> 实际保存路径 </summary>
        public string DestFullName { get; set; }

        public bool IsSecureAccess { get; set; }

        public string FileName { get; set; }

        public string ServerFileName { get; set; }

        public bool IsSuccess { get; set; }

        public string ErrorMsg { get; set; }

        /// <summary>
        /// Both block lists start as null, not empty, until something assigns them.
        /// </summary>
        public List<int> SuccessBlocks { get; set; }

        public List<int> ErrorBlocks { get; set; }
    }
}
