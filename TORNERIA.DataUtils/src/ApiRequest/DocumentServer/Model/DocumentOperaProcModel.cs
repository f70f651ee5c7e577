/*
 * Progress state for a batch of files: the per-file entries, the index and name of the current
 * file, and a method that sums them for callbacks.
 */
using System.Collections.Generic;
using System.Linq;

namespace TORNERIA.DataUtils.ApiRequest.DocumentServer.Model
{
    /// <summary> 一批文件的处理进度 </summary>
    public class DocumentOperaProcModel
    {
        public List<DocumentOperaProcItemModel> Proces { get; set; } = new List<DocumentOperaProcItemModel>();

        public int CurrentIndex { get; set; }

        public string CurrentFileName { get; set; }

        /// <summary> 汇总当前进度, 供回调使用 </summary>
        public DocumentInvokeProcModel InvokeProcInit()
        {
            // Sums over all entries. Sizes 100 and 50 with 40 and 50 done give AllFileSize 150 and
            // AllFinishSize 90; an empty list gives 0 and 0.
            return new DocumentInvokeProcModel
            {
                AllFileSize = Proces.Sum(p => p.FileSize),
                AllFinishSize = Proces.Sum(p => p.FinishSize)
            };
        }
    }
}
