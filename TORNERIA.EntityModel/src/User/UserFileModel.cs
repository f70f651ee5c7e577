using System;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// FileSize is a long, so files above 2 GB fit.
    /// </summary>
    public class UserFileModel
    {
        /// <summary>
        /// 文件id
        /// </summary>
        public string FileID { get; set; }
        /// <summary>
        /// 文件大小
        /// </summary>
        public long FileSize { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件后缀
        /// </summary>
        public string FileExt { get; set; }
        /// <summary>
        /// 上传用户
        /// </summary>
        public int SendUser { get; set; }
        /// <summary>
        /// 上传用户名称
        /// </summary>
        public string SendUserName { get; set; }
        /// <summary>
        /// 上传时间
        /// </summary>
        public DateTimeOffset SendDate { get; set; }
    }
}
