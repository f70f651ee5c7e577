/*
 * Aggregate progress handed to callbacks: total bytes across all files and bytes done so far.
 */
namespace TORNERIA.DataUtils.ApiRequest.DocumentServer.Model
{
    /// <summary> 回调进度: 总大小与已完成大小 </summary>
    public class DocumentInvokeProcModel
    {
        public long AllFileSize { get; set; }

        public long AllFinishSize { get; set; }
    }
}
