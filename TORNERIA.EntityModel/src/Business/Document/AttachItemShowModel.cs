using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Document
{
    /// <summary>
    /// A tree node for showing attachments: ParentShowID and Subs link the nodes, and IsFolder
    /// marks the nodes that are not files.
    /// </summary>
    public class AttachItemShowModel: AttachmentItemModel
    {
        /// <summary>
        /// 显示id
        /// </summary>
        public string ShowID { get; set; }

        /// <summary>
        /// 父显示id
        /// </summary>
        public string ParentShowID { get; set; }

        /// <summary>
        /// 是否文件夹
        /// </summary>
        public bool IsFolder { get; set; }

        /// <summary>
        /// 本地绝对地址
        /// </summary>
        public string LocalFullName { get; set; }

        /// <summary>
        /// 子项
        /// </summary>
        public List<AttachItemShowModel> Subs { get; set; }
    }
}
