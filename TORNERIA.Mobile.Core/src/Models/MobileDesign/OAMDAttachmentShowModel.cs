/*
 * Display model for one attachment entry in a list, adding file details and a delete-button flag
 * to the group list base.
 */
using TORNERIA.Mobile.Core.Models.AddressList;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public class OAMDAttachmentShowModel : SAPGroupListBaseModel
    {
        public OAMDAttachmentShowModel()
        {
        }

        public object AttachmentModel { get; set; }
        public string Content { get; set; }
        public string FileName { get; set; }
        public string FileSize { get; set; }
        public bool ShowDeleteBtn { get; set; }
        public string TransType { get; set; }
        public int AttachmentCode { get; set; }
    }
}
