namespace TORNERIA.EntityModel.Business.Foctoring
{
    /// <summary>
    /// 保理公司附件
    /// </summary>
    public class FoctoringCompanyAttachmentModel
    {
    }
}
