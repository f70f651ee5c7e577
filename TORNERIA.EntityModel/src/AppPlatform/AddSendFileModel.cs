/*
 * Describes a file to send as a message, with its path, name, size and recipient list; ToUsers
 * starts as an empty list rather than null.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.AppPlatform
{
    /// <summary>
    /// 发送文件消息
    /// </summary>
    public class AddSendFileModel
    {
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public long FileSize { get; set; }
        public List<long> ToUsers { get; set; } = new List<long>();
    }
}
