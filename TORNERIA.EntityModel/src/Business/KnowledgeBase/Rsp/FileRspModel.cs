namespace TORNERIA.EntityModel.Business.KnowledgeBase.Rsp
{
    /// <summary>
    /// 知识库文件
    /// </summary>
    public class FileRspModel
    {
    }

    /// <summary>
    /// 知识库文件夹
    /// </summary>
    public class FolderRspModel
    {
    }
}
