/*
 * Progress of a single file: its name, total size and the part already processed.
 */
namespace TORNERIA.DataUtils.ApiRequest.DocumentServer.Model
{
    /// <summary> 单个文件的处理进度 </summary>
    public class DocumentOperaProcItemModel
    {
        public string FileName { get; set; }

        public long FileSize { get; set; }

        public long FinishSize { get; set; }
    }
}
