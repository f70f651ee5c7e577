using System;
using TORNERIA.EntityModel.Enums.Common;

namespace TORNERIA.EntityModel.Business.Document
{
    /// <summary>
    /// 附件项 (图片、语音、文件、位置等, 由 MediaType 区分)
    /// </summary>
    public class AttachmentItemModel
    {
        public int LineNum { get; set; }

        /// <summary>
        /// 附件编号
        /// </summary>
        public int Code { get; set; }

        public IMMediaType MediaType { get; set; }

        /// <summary>
        /// 文本内容 (位置为地址, 语音/文件为说明)
        /// </summary>
        public string Content { get; set; } = "";

        /// <summary>
        /// 文档服务器文件ID
        /// </summary>
        public string FileID { get; set; }

        public string FileName { get; set; } = "";

        /// <summary>
        /// 扩展名, 含点
        /// </summary>
        public string FileExt { get; set; }

        public long? FileSize { get; set; }

        public int? Width { get; set; }

        public int? Height { get; set; }

        /// <summary>
        /// 语音时长(秒)
        /// </summary>
        public int PlayTime { get; set; }

        /// <summary>
        /// 来源引用, 如 "类型_编号"
        /// </summary>
        public string BaseRef { get; set; }

        public string Field2 { get; set; } = "";

        public DateTime CreateDate { get; set; }
    }
}
