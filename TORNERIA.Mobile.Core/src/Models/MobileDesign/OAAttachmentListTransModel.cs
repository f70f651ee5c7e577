/*
 * Carries a company, a list of attachment objects, an edit flag and a transfer type string between
 * screens that show attachments.
 */
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public class OAAttachmentListTransModel
    {
        public CompanyModel CompanyModel { get; set; }
        public List<Object> AttachmentList { get; set; }
        public bool isEdit { get; set; }
        public string TransType { get; set; }
        public OAAttachmentListTransModel()
        {
        }
    }
}
