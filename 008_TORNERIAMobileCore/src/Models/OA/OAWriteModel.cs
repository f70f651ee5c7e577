using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// State of the OA write page: the OA being written (oaModel) or the reply being written
    /// (replyModel), its texts and its attachments.
    /// </summary>
    public partial class OAWriteModel
    {
        public OAWriteModel()
        {
        }

        public OAWriteModel(OABaseModel model)
        {
            oaModel = model;
        }

        public OABaseModel oaModel { get; set; }

        public CommentDBModel replyModel { get; set; }

        public string Title { get; set; }

        public string DraftID { get; set; }

        public string ContentRich { get; set; }
        public string ContentRich2 { get; set; }
        public string ContentRich3 { get; set; }

        public bool Important { get; set; }
        public bool Urgent { get; set; }

        public string ProjectCode { get; set; }
        public string OAIconUrl { get; set; }
        public bool UseFormIDGetProject { get; set; }
        public bool NeedScore { get; set; }
        public bool FroceShowNextApprover { get; set; }
        public bool hadGetTemplateData { get; set; }
        public bool isShowSelNextApproveUsers { get; set; }

        public List<OAAlbumCellModel> ChoosedImageList { get; set; }

        [JsonIgnore]
        public Action<object> CallBackDelegate { get; set; }

        /// <summary>
        /// The company the OA is written in.
        /// </summary>
        public int CompanyID { get; set; }

        public async Task<CompanyModel> Company()
        {
            return await CompanyService.GetCompanyAsync(CompanyID == 0 ? EnvironmentService.CompanyID : CompanyID);
        }

        public CompanyModel GetCompanyModel()
        {
            return CompanyService.GetCompanySync(CompanyID == 0 ? EnvironmentService.CompanyID : CompanyID);
        }

        /// <summary>
        /// The attachments being written: the reply's files, else the OA's.
        /// </summary>
        List<AttachmentItemModel> CurrentAttachments()
        {
            if (replyModel != null)
            {
                return replyModel.Files ??= new List<AttachmentItemModel>();
            }
            if (oaModel != null)
            {
                return oaModel.Attachments ??= new List<AttachmentItemModel>();
            }
            return new List<AttachmentItemModel>();
        }

        /// <summary>
        /// The first attachment of the type; with isFirst false the last one.
        /// </summary>
        public AttachmentItemModel FindAttachWithType(IMMediaType type, bool isFirst = true)
        {
            var list = CurrentAttachments().Where(c => c.MediaType == type);
            return isFirst ? list.FirstOrDefault() : list.LastOrDefault();
        }
    }
}
