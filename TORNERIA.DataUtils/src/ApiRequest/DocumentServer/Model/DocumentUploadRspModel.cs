/*
 * Per-file upload outcome: success flag, the server's file id, name, size in bytes and error text.
 */
namespace TORNERIA.DataUtils.ApiRequest.DocumentServer.Model
{
    /// <summary> 文件上传结果 </summary>
    public class DocumentUploadRspModel
    {
        public bool IsSuccess { get; set; }

        /// <summary> 文档服务器文件ID </summary>
        public string FileID { get; set; }

        public string FileName { get; set; }

        public long FileSize { get; set; }

        public string ErrorMsg { get; set; }
    }
}
