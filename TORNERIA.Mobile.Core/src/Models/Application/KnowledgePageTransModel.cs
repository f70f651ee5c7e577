/*
 * Carries the context handed to a knowledge-base page: the company, selection state, title, chosen
 * file record, origin flag, attachment code and form ID.
 */
using TORNERIA.EntityModel.Business.KnowledgeBase.DB;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.Application
{
    public class KnowledgePageTransModel
    {
        public CompanyModel CompanyModel { get; set; }
        public bool IsSelected { get; set; }
        public string Title { get; set; }
        public FileDBModel FileModel { get; set; }
        public bool IsFromMobileDesignList { get; set; }
        public int AttachmentCode { get; set; }
        public string FormID { get; set; }
    }
}
