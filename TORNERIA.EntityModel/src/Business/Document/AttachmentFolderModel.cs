namespace TORNERIA.EntityModel.Business.Document
{
    /// <summary>
    /// 附件文件夹
    /// </summary>
    public class AttachmentFolderModel
    {
    }

    /// <summary>
    /// 附件属性
    /// </summary>
    public class AttachmentPropertyModel
    {
    }
}
