namespace TORNERIA.EntityModel.Business.Document
{
    /// <summary>
    /// 附件图表模型（前面合同附件相关接口当前在使用）
    /// </summary>
    public class AttachIconModel
    {
        /// <summary>
        /// 图表ID
        /// </summary>
        public string IconID { get; set; }
        /// <summary>
        /// 上级目录ID
        /// </summary>
        public string ParentID { get; set; }
        /// <summary>
        /// 是否文件夹
        /// </summary>
        public bool IsFolder { get; set; }

        /// <summary>
        /// 附件对象
        /// </summary>
        public AttachmentItemModel AttachData { get; set; } = new AttachmentItemModel();
        /// <summary>
        /// 是否自建文件夹(虚拟根，全部附件也是虚拟根IsFolder，IsCustFolder任意一个为true不能修改但可以打开）,
        /// </summary>
        public bool IsCustFolder { get; set; }
        /// <summary>
        /// 自建文件夹ID
        /// </summary>
        public int FolderID { get; set; }
        /// <summary>
        /// 父自建文件夹ID
        /// </summary>
        public int ParentFolderID { get; set; }
    }
	/// <summary>
	/// 附件图表对象模型（网页文件管理获取当前在使用）
	/// </summary>
	public class AttachExModel
	{
		/// <summary>
		/// 文件模型
		/// </summary>
		public AttachmentItemModel FileData { get; set; }
		/// <summary>
		/// 是否文件夹
		/// </summary>
		public bool IsFolder { get; set; }

        /// <summary>
        /// 文件夹模型
        /// </summary>
        public AttachmentFolderModel FolderData { get; set; }
        /// <summary>
        /// 是否自建文件夹(虚拟根，全部附件也是虚拟根IsFolder，IsCustFolder任意一个为true不能修改但可以打开）,
        /// </summary>
        public bool IsCustFolder { get; set; }
    }
}
