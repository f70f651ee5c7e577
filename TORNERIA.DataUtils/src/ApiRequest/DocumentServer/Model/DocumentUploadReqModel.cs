/*
 * Describes what to upload. The base class reads a local file by path and names it after the file.
 * The stream subclass supplies its own name and stream, which DocumentServerHelper.UploadAsync
 * opens through OpenRead and disposes once the upload ends.
 */
using System.IO;

namespace TORNERIA.DataUtils.ApiRequest.DocumentServer.Model
{
    /// <summary> 文件上传请求: 本地文件 </summary>
    public class DocumentUploadReqModel
    {
        /// <summary> 本地文件绝对路径 </summary>
        public string FullName { get; set; }

        /// <summary> 是否安全访问 </summary>
        public bool IsSecureAccess { get; set; }

        /// <summary> 上传用的文件名 </summary>
        public virtual string FileName => Path.GetFileName(FullName);

        /// <summary> 打开待上传的数据 </summary>
        public virtual Stream OpenRead()
        {
            // FileShare.ReadWrite lets the upload proceed while another process has the file open
            // for writing. A missing file throws here, and UploadAsync turns that into an error
            // result.
            return new FileStream(FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }
    }

    /// <summary> 文件上传请求: 数据流 </summary>
    public class DocumentUploadStreamReqModel : DocumentUploadReqModel
    {
        private readonly Stream _Stream;
        private readonly string _FileName;

        public DocumentUploadStreamReqModel(Stream stream, string fileName, bool isSecureAccess)
        {
            _Stream = stream;
            _FileName = fileName;
            IsSecureAccess = isSecureAccess;
        }

        public override string FileName => _FileName;

        public override Stream OpenRead()
        {
            // Returns the same stream on every call, and the upload disposes it, so each instance
            // can be uploaded only once.
            return _Stream;
        }
    }
}
