/*
 * Plain data holder for one stored file's metadata: id, name, extension with its dot, size in
 * bytes and MD5 text.
 */
namespace TORNERIA.DataUtils.ApiRequest.DocumentServer.Model
{
    /// <summary> 文件信息 </summary>
    public class DocumentFileInfoApiRspModel
    {
        public string FileID { get; set; }

        public string FileName { get; set; }

        /// <summary> 扩展名, 含点 </summary>
        public string FileExt { get; set; }

        public long FileSize { get; set; }

        public string FileMd5 { get; set; }
    }
}
