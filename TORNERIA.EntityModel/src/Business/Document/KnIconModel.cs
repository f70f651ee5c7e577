namespace TORNERIA.EntityModel.Business.Document
{
    /// <summary>
    /// 知识库对象模型
    /// </summary>
    public class KnIconModel
    {
        /// <summary>
        /// 是否文件夹
        /// </summary>
        public bool IsFolder { get; set; }
        /// <summary>
        /// 文件夹
        /// </summary>
        public Business.KnowledgeBase.Rsp.FolderRspModel FolderData { get; set; } = new Business.KnowledgeBase.Rsp.FolderRspModel();
        /// <summary>
        /// 文件
        /// </summary>
        public Business.KnowledgeBase.Rsp.FileRspModel FileData { get; set; } = new Business.KnowledgeBase.Rsp.FileRspModel();
    }
}
