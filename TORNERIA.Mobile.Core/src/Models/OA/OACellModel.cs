/*
 * Turns one OA record, an OABaseModel or one of the task, approval, journal and OABBSModel kinds
 * it is tested for, into the ordered list of display rows that a feed or detail page binds to,
 * with one OACellModel per row. ChangeOAModel walks a fixed sequence of template keys and filters
 * it for list or detail mode. It checks whether each kind has data through CheckHasAttachment,
 * CheckOtherIsExict and type tests, then calls the keyed constructor once per row, or once per
 * attachment, comment or target. The constructor copies the shared identity fields, then only the
 * fields its key needs, and may rewrite TemplateName to the template actually bound. Header and
 * footer rows derive badge images and action labels in CalHeaderInfo and CalFooterCommentInfo,
 * which read the cached company and the logged-in user. Separate static builders produce the
 * detail page's tab header, comment rows and praise rows.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Prism.Ioc;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.EntityModel.Enums.Approve;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using Xamarin.Essentials;
using System.Linq;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.EntityModel.Business.WorkFlow;
using TORNERIA.EntityModel.Business.TeamWork.Handler;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Business.OA.Follow.Resp;
using static TORNERIA.Mobile.Core.Models.MobileDesign.MobileDesignListCellAssitantModel;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// Each instance is a single row. Besides the inherited identity fields, only the fields that
    /// its TemplateName branch sets carry data, and everything else stays at its default. That is
    /// why many unrelated properties can share one class without clashing.
    /// </summary>
    public class OACellModel : OABaseModel
    {
        /// <summary>
        /// Starts as the key passed to the constructor. It is replaced when a one-image row holds
        /// several images, and when a project, contact or partner row switches to the shared
        /// content template.
        /// </summary>
        public string TemplateName { get; set; }

        #region 图片、文件等附件
        /// <summary>
        /// Per-kind attachment lists. A constructor call fills only the list that matches its key,
        /// or for project head rows the one that matches the media type, so the others stay null.
        /// </summary>
        public List<AttachmentItemModel> ImageAttachments { get; set; }  
        public List<AttachmentItemModel> VoiceAttachments { get; set; }  
        public List<AttachmentItemModel> AddressAttachments { get; set; }  
        public List<AttachmentItemModel> FileAttachments { get; set; }  
        public List<AttachmentItemModel> ProjectAttachments { get; set; }   
        public List<AttachmentItemModel> ContactAttachments { get; set; } 
        public List<AttachmentItemModel> PartnerAttachments { get; set; }   
        /// <summary>
        /// The one attachment this row shows. For voice it is the first item, and for file,
        /// project, contact and partner rows it is the item at AttachmentIndex. It stays null for
        /// the other keys.
        /// </summary>
        public AttachmentItemModel AttachmentModel { get; set; }
        /// <summary>
        /// Position of AttachmentModel within the list passed to the constructor. ChangeOAModel
        /// passes 0 to Count - 1, so it matches the loop counter.
        /// </summary>
        public int AttachmentIndex { get; set; }
        /// <summary>
        /// Set on project head and project content rows. Because project, contact and partner items
        /// share one content template, this value is the only thing that tells them apart.
        /// </summary>
        public IMMediaType AMediaType { get; set; }

        #endregion

        #region 简单评论

        /// <summary>
        /// The entry at ShortCommentIndex in ShortComments. It is set only on short-comment rows,
        /// which ChangeOAModel creates one per entry.
        /// </summary>
        public CommentShortModel ShortCommentModel { get; set; }
        public int ShortCommentIndex { get; set; }
        /// <summary>
        /// Zero margins are the default, and the short-comment branch always replaces them. Other
        /// rows never read this value.
        /// </summary>
        public Thickness ShortCommentMargin { get; set; } = new Thickness(0, 0, 0, 0);
        /// <summary>
        /// The short-comment branch picks the _h image when the comment's Status is above zero and
        /// the _e image otherwise. This initial value is the same as the _e choice.
        /// </summary>
        public string ShortCommentStarImage { get; set; } = "icon_star_e.png";
        #endregion

        #region 评论回复计数
        /// <summary>
        /// Decided by CalFooterCommentInfo, and the switch at the end of that method maps it to
        /// CommentImageStr and CommentCountStr. It keeps its default when no company is cached,
        /// because that method returns before assigning it.
        /// </summary>
        public OACommentShowReviewType CommentShowType { get; set; }
        #endregion

        #region 关联数据

        /// <summary>
        /// The entry of Targets at TargetIndex. It stays null on the extra Approve and Connect link
        /// rows, which carry only their link fields.
        /// </summary>
        public OATargetModel TargetModel { get; set; }
        public int TargetIndex { get; set; }
        public string LinkTargetName { get; set; }
        public string LinkTargetContent { get; set; }
        /// <summary>
        /// Computed on each read from LinkTargetContent, so rows whose content is set by an
        /// initializer after construction still get the right margin.
        /// </summary>
        public Thickness LinkTargetNameMargin 
        {
            get
            {
                // When there is no content below the name, the name is pushed down 5 to keep the
                // cell's spacing.
                if (!string.IsNullOrEmpty(LinkTargetContent)) return new Thickness(0, 0, 0, 0);
                else return new Thickness(0, 5, 0, 0);
            }
        }
        /// <summary>
        /// "Approve" or "Connect" on the extra link rows that ChangeOAModel appends after the
        /// target rows. It is null on rows built from entries in Targets, so a view can use it to
        /// tell the three kinds apart.
        /// </summary>
        public string LinkTargetType { get; set; }
        #endregion 

        #region 审批单据

        public bool IsBatchApprove { get; set; }
        /// <summary>
        /// Fixed label followed by the record's DocEntry, set only on approval document-number
        /// rows.
        /// </summary>
        public string OAApproveDocentryValue { get; set; }
        public OABatchApproveBindleModel BatchApproveStatusModel { get; set; }
        #endregion

        /// <summary>
        /// Returns the cell itself so a template can bind the whole model as one value.
        /// </summary>
        public OACellModel CurInfoModel
        {
            get
            {
                return this;
            }
        }
        /// <summary>
        /// Head image for the record's author. It is built from the current company ID and
        /// UserSign, and is set only by the header and bulletin header branches.
        /// </summary>
        public string UserHeadUrl { get; set; }
        /// <summary>
        /// True only for task and indirect order types, as decided by CalHeaderInfo. Approvals get
        /// an image name but keep this false.
        /// </summary>
        public bool HeadShowApprovelStatusImage { get; set; }
        /// <summary>
        /// Badge file name from CalHeaderInfo. It stays null for records that are neither approvals
        /// nor tasks, and it is empty for approvals in an unlisted workflow status.
        /// </summary>
        public string HeadApprovelStatusImageName { get; set; }

        #region footer的一些显示变量
        /// <summary>
        /// Text beside the footer comment icon. It holds the reply count when above zero, otherwise
        /// an action label, and CalFooterCommentInfo may replace it after the footer branch sets
        /// it.
        /// </summary>
        public string CommentCountStr { get; set; }
        /// <summary>
        /// Footer comment icon picked from CommentShowType. It stays null when no company is
        /// cached, because CalFooterCommentInfo returns first.
        /// </summary>
        public string CommentImageStr { get; set; }
        /// <summary>
        /// Holds the praise count when above zero, otherwise the tap-to-praise label. Unlike the
        /// comment text, it is not changed by CalFooterCommentInfo.
        /// </summary>
        public string PraiseCountStr { get; set; }
        /// <summary>
        /// Chooses the selected praise image when MePraise is true and the normal one otherwise.
        /// </summary>
        public string PraiseImageStr { get; set; }

        #endregion

        #region 详情页二级页面头部赞的按钮

        /// <summary>
        /// Tab captions in the form label(count), written by GetOADetailSecondHeadCell. A null
        /// comment or praise list counts as zero.
        /// </summary>
        public string DetailPraiseCount { get; set; }
        public string DetailCommentCount { get; set; }
        /// <summary>
        /// The selected tab is black and the other gray, so exactly one of the two colors is black
        /// at any time.
        /// </summary>
        public Color DetailPraiseColor { get; set; }
        public Color DetailCommentColor { get; set; }
        /// <summary>
        /// Marker visibility for the two tabs. The builder sets them as opposites, so one marker
        /// shows.
        /// </summary>
        public bool DetailPraiseVisiable { get; set; }
        public bool DetailCommentVisiable { get; set; }
        #endregion

        #region 详情页二级页面评论数据

        /// <summary>
        /// Wraps one entry of Comments for a detail comment row, built with the optional company
        /// passed to GetDetailCommentsInfo.
        /// </summary>
        public OADetailCommentModel DetailCommentModel { get; set; }
        #endregion

        #region 详情页二级页面赞的数据

        /// <summary>
        /// Praise-row fields filled from one entry of Praises by GetDetailPraiseInfo. The time text
        /// may end with the device name.
        /// </summary>
        public string DetailPraiseUserURL { get; set; }
        public string DetailPraiseUserName { get; set; }
        public string DetailPraiseTimeStr { get; set; }
        #endregion

        #region 附条件的一些信息 图标 标题 内容

        /// <summary>
        /// Icon, title and content of one condition row, such as countersigner, approver, executor,
        /// follower, end time or reminder. ChangeOAModel sets them through object initializers
        /// because the constructor has no branch for this key.
        /// </summary>
        public string IndirIconName { get; set; }
        public string IndirTitle { get; set; }
        public string IndirContent { get; set; }
        /// <summary>
        /// Current workflow step name of the approval. It is set only on the approver row, not on
        /// the countersigner row.
        /// </summary>
        public string CurrWstName { get; set; }
        #endregion

        #region 日志记录
        /// <summary>
        /// LogIndex runs 1 to 3 across the three journal rows, and LogTitle holds the matching
        /// section label.
        /// </summary>
        public int LogIndex { get; set; }
        public string LogTitle { get; set; }

        #endregion

        #region BBS
        /// <summary>
        /// Bulletin header title. BBSShowIKown is the inverse of the record's IKnow, and FormName
        /// is blanked on that row until IKnow is true.
        /// </summary>
        public string BBSTitle { get; set; }
        public bool BBSShowIKown { get; set; }
        #endregion

        /// <summary>
        /// Journal or task status cast to int, set only on designed-view rows. Other model kinds
        /// leave it at 0.
        /// </summary>
        public int CellStatus { get; set; }

        /// <summary>
        /// One OAWriteFieldModel per entry of TemplateData, in the same order.
        /// </summary>
        public List<OAWriteFieldModel> TemplateArray { get; set; }

        /// <summary>
        /// Send-area badge width. It stays 100 when no container provider is available to measure
        /// the text.
        /// </summary>
        public double RangeDescWidth { get; set; } = 100;

        /// <summary>
        /// Leaves every field at its default. ChangeOAModel and the static builders all use the
        /// keyed constructor instead.
        /// </summary>
        public OACellModel()
        {
        }

        #region 初始化OA相关的Cell数据
        /// <summary>
        /// Each key both selects a constructor branch and becomes the TemplateName value.
        /// ChangeOAModel orders the feed by a list of these keys.
        /// </summary>
        private const string OAHeadCellKey = "OAHeaderCell";
        private const string OASendAreaCellKey = "OASendAreaCell";
        private const string OAFooterCellKey = "OAFooterCell";
        private const string OAContentCellKey = "OAContentTextCell";
        private const string OATitleAndContentCellKey = "OATitleAndContentCell";
        private const string OAVoiceCellKey = "OAVoiceCell";
        private const string OAAddressCellKey = "OAAddressCell";
        private const string OAOneImageCellKey = "OAOneImageCell";
        private const string OAMoreImageCellKey = "OAMoreImageCell";
        private const string OAFileCellKey = "OAFileCell";
        private const string OAProjectCellKey = "OAProjectCell";
        private const string OAContactCellKey = "OAContactCell";
        private const string OAPartnerCellKey = "OAPartnerCell";
        private const string OAPrasieCellKey = "OAPrasieCell";
        private const string OAShortCommentCellKey = "OAShortCommentCell";
        /// <summary>
        /// The reply key has no constructor branch, so reply rows carry only the shared identity
        /// fields copied before the switch.
        /// </summary>
        private const string OAReplyCellKey = "OAReplyCell";

        /// <summary>
        /// Used by GetOADetailSecondHeadCell. The constructor has no branch for it, so that builder
        /// fills the tab fields itself.
        /// </summary>
        private const string OADetailSecondHeadCellKey = "OADetailSecondHeadCell";
        /// <summary>
        /// Group head for the project, contact and partner lists. ChangeOAModel adds it just before
        /// the item rows of each group.
        /// </summary>
        private const string OAProjectHeadCellKey = "OAProjectHeadCell";
        /// <summary>
        /// Never passed to the constructor. The project, contact and partner branches switch
        /// TemplateName to this value after copying their item.
        /// </summary>
        private const string OAProjectContentCellKey = "OAProjectContentCell";
        private const string OADetailSecondCommentCellKey = "OADetailSecondCommentCell";
        private const string OATargetCellKey = "OATargetCell";
        private const string OADetailPraiseCellKey = "OADetailPraiseCell";
        /// <summary>
        /// Condition rows. The constructor has no branch for this key, so each row's fields come
        /// from the initializer in ChangeOAModel.
        /// </summary>
        private const string OAIndirItemCellKey = "OAIndirItemCell";
        private const string OABBSHeaderCellKey = "OABBSHeaderCell";
        private const string OATemplateDataCellKey = "OATemplateDataCell";
        private const string OAInnerDesignViewCellKey = "OAInnerDesignViewCell";
        /// <summary>
        /// The only row produced for a deleted record. Its value differs from the constant's name.
        /// </summary>
        private const string OADeleteContentCellKey = "OAHadDeleteContentCell";

        private const string OAApproveDocentryCellKey = "OAApproveDocentryCell";

        #endregion
        /// <summary>
        /// Builds one display cell. The key in tName picks which fields are copied from oaModel,
        /// and some keys change TemplateName to the template actually used. locIndex selects the
        /// item in attachmentsArray, Targets or ShortComments, and must be within range for the
        /// file, project, contact, partner and short-comment keys.
        /// </summary>
        public OACellModel(string tName, OABaseModel oaModel, List<AttachmentItemModel> attachmentsArray = null, int locIndex = 0, IMMediaType tMediaType = 0)
        {
            // These identity fields are copied for every key, so rows whose key has no branch
            // still carry the record's order type and entries.
            TemplateName = tName;
            this.OrderType = oaModel.OrderType;
            DocEntry = oaModel.DocEntry;
            BaseEntry = oaModel.BaseEntry;
            FormID = oaModel.FormID;
            BaseType = oaModel.BaseType;
            switch (tName)
            {
                case OAHeadCellKey:
                    this.CreateDate = oaModel.CreateDate;
                    this.UpdateTime = oaModel.UpdateTime;
                    this.UserName = oaModel.UserName;
                    this.UserSign = oaModel.UserSign;
                    this.FormName = oaModel.FormName;
                    // The head URL depends on the current company ID, not on the record's company.
                    UserHeadUrl = UserService.GetUserHeadURL(EnvironmentService.CompanyID, this.UserSign);
                    // The badge reads status fields from the original model, because OrderType is
                    // the only status field copied onto this row.
                    CalHeaderInfo(oaModel);
                    break;
                // Same copy as the normal header but without the badge calculation. ChangeOAModel
                // then sets the title, BBSShowIKown and FormName on top.
                case OABBSHeaderCellKey:
                    this.CreateDate = oaModel.CreateDate;
                    this.UpdateTime = oaModel.UpdateTime;
                    this.UserName = oaModel.UserName;
                    this.UserSign = oaModel.UserSign;
                    this.FormName = oaModel.FormName;
                    UserHeadUrl = UserService.GetUserHeadURL(EnvironmentService.CompanyID, this.UserSign);
                    break;
                // Added by ChangeOAModel for approval records only.
                case OAApproveDocentryCellKey:

                    OAApproveDocentryValue = "审批单据单号：" + oaModel.DocEntry;
                    break;
                case OADeleteContentCellKey:
                    Content = oaModel.Content;
                    break;
                case OATemplateDataCellKey:
                    // TemplateData is enumerated directly, so it must be non-null. ChangeOAModel
                    // picks this key only when TemplateData has at least one entry.
                    TemplateArray = new List<OAWriteFieldModel>();
                    foreach (var item in oaModel.TemplateData)
                    {
                        TemplateArray.Add(new OAWriteFieldModel(item));
                    }
                    break;
                case OASendAreaCellKey:
                    // The same public-or-RangeDesc choice that ChangeOAModel tested for emptiness
                    // before adding the row.
                    RangeDesc = oaModel.IsPublic ? AppResource.AllCompany : oaModel.RangeDesc;
                    CCUsers = oaModel.CCUsers;
                    IsPublic = oaModel.IsPublic;
                    // Without a container provider the text can't be measured, so the default
                    // width of 100 is kept.
                    if (EnvironmentService.ContainerProvider != null)
                    {
                        // The service is resolved from the container each time a send-area row is
                        // built.
                        var fileSer = EnvironmentService.ContainerProvider.Resolve<ICommonMethodService>();
                        // Badge width is the text width at size 12 plus 30 for padding, capped at
                        // the device width minus 40. For example, text 400 wide on a 375-wide
                        // device gives min(430, 335) = 335.
                        RangeDescWidth = fileSer.WordsWidth(RangeDesc, 12) + 30;
                        RangeDescWidth = Math.Min(RangeDescWidth, EnvironmentService.DeviceWidth - 20 - 20);
                    }

                    break;
                case OAVoiceCellKey:
                    
                    // attachmentsArray must be non-null here. ChangeOAModel passes the voice items
                    // from DividAttachment, which returns an empty list rather than null.
                    VoiceAttachments = attachmentsArray;
                    // An empty voice list leaves AttachmentModel null. A playback URL is built
                    // only when there is a FileID and a cached company.
                    AttachmentModel = VoiceAttachments.Count > 0 ? VoiceAttachments[0] : null;
                    if (AttachmentModel != null && !string.IsNullOrEmpty(AttachmentModel.FileID))
                    {
                        // Synchronous lookup of the current company. A null result leaves Field2
                        // null rather than failing.
                        CompanyModel company = CompanyService.GetCompanySync(EnvironmentService.CompanyID);
                        AttachmentModel.Field2 = company != null ? OAService.GetAttachURLWithFileID(company, AttachmentModel.FileID) : null;
                    }
                    break;
                case OAAddressCellKey:
                    // The whole address list is kept on one row, and no URL is built for address
                    // items.
                    AddressAttachments = attachmentsArray;
                    break;
                case OAContentCellKey:
                    Content = oaModel.Content;
                    // At is copied alongside Content so the content row has both.
                    At = oaModel.At;
                    break;
                case OAInnerDesignViewCellKey:
                    this.CreateDate = oaModel.CreateDate;
                    this.UpdateTime = oaModel.UpdateTime;
                    this.UserName = oaModel.UserName;
                    this.UserSign = oaModel.UserSign;
                    this.FormName = oaModel.FormName;
                    // ChangeOAModel adds this row only when DataSource is non-empty and a designed
                    // layout exists.
                    DataSource = oaModel.DataSource;
                    // Only journal and task records have a status here. Other kinds leave
                    // CellStatus at 0.
                    if (oaModel is OAJournalModel)
                        CellStatus = (int)(oaModel as OAJournalModel).Status;
                    else if (oaModel is OATaskModel)
                        CellStatus = (int)(oaModel as OATaskModel).Status;
                    break;
                case OAOneImageCellKey:
                case OAMoreImageCellKey:
                    // The whole image list stays on one row, unlike files, which get one row per
                    // item.
                    ImageAttachments = attachmentsArray;
                    // A single "one image" key is promoted to the multi-image template once there
                    // is more than one image. ChangeOAModel always passes the one-image key, so
                    // the final template is decided here.
                    if (ImageAttachments.Count > 1)
                    {
                        TemplateName = OAMoreImageCellKey;
                    }
                    if (ImageAttachments.Count > 0)
                    {
                        CompanyModel tempC = null;
                        int i = 0;
                        foreach (var item in ImageAttachments)
                        {
                            if (!string.IsNullOrEmpty(item.FileID))
                            {
                                // The company is looked up only once, on the first image that has
                                // a FileID. Images without a FileID get no URL, LineNum or
                                // BaseRef.
                                if (tempC == null)
                                    tempC = CompanyService.GetCompanySync(EnvironmentService.CompanyID);

                                // Thumbnail edge in device-independent units: screen pixels
                                // divided by density (treated as 1 when the density reads 0),
                                // minus 26 and 6 for margins and gaps, split three ways. For
                                // example, 1080 px at density 3 gives (360 - 32) / 3 = 109 for
                                // both width and height, so thumbnails are square.
                                item.Field2 = tempC != null ? OAService.GetAttachThumbURLWithFileID(tempC, item.FileID, (int)((DeviceDisplay.MainDisplayInfo.Width / (DeviceDisplay.MainDisplayInfo.Density == 0 ? 1 : DeviceDisplay.MainDisplayInfo.Density) - 26 - 6) / 3), (int)((DeviceDisplay.MainDisplayInfo.Width / (DeviceDisplay.MainDisplayInfo.Density == 0 ? 1 : DeviceDisplay.MainDisplayInfo.Density) - 26 - 6) / 3)) : null;
                                // LineNum counts only the images that carry a FileID, so indexes
                                // stay contiguous over the images that can actually be shown.
                                item.LineNum = i++;
                                item.BaseRef = oaModel.DocEntry.ToString() ?? "";
                            }
                        }
                    }
                    break;
                case OAFileCellKey:
                    // Keeps the whole list as well as the picked item, so the row can reach its
                    // neighbours.
                    FileAttachments = attachmentsArray;
                    // The item is picked by locIndex. When it has no Content, its FileName is
                    // shown in its place.
                    AttachmentModel = attachmentsArray[locIndex];
                    if (string.IsNullOrEmpty(AttachmentModel.Content))
                    {
                        AttachmentModel.Content = AttachmentModel.FileName;
                    }
                    AttachmentIndex = locIndex;
                    break;
                // Head row for a project, contact or partner group. ChangeOAModel passes the
                // group's items with locIndex 0 and the group's media type.
                case OAProjectHeadCellKey:
                    // Only the list that matches the media type is kept; the other two are
                    // cleared.
                    AMediaType = tMediaType;
                    if (AMediaType == IMMediaType.Project)
                    {
                        ProjectAttachments = attachmentsArray;
                    }
                    else
                    {
                        ProjectAttachments = null;
                    }
                    if (AMediaType == IMMediaType.Contact)
                    {
                        ContactAttachments = attachmentsArray;
                    }
                    else
                    {
                        ContactAttachments = null;
                    }
                    if (AMediaType == IMMediaType.Partner)
                    {
                        PartnerAttachments = attachmentsArray;
                    }
                    else
                    {
                        PartnerAttachments = null;
                    }
                    break;
                case OAProjectCellKey:
                    ProjectAttachments = attachmentsArray;
                    // The item at locIndex. ChangeOAModel calls this once for each index from 0 to
                    // Count - 1, so the index stays within range.
                    AttachmentModel = attachmentsArray[locIndex];
                    AttachmentIndex = locIndex;
                    AMediaType = tMediaType;
                    // Project, contact and partner items all use the shared content template, and
                    // AMediaType tells them apart.
                    this.TemplateName = OAProjectContentCellKey;
                    break;
                case OAContactCellKey:
                    ContactAttachments = attachmentsArray;
                    AttachmentModel = attachmentsArray[locIndex];
                    AttachmentIndex = locIndex;
                    AMediaType = tMediaType;
                    this.TemplateName = OAProjectContentCellKey;
                    break;
                case OAPartnerCellKey:
                    PartnerAttachments = attachmentsArray;
                    AttachmentModel = attachmentsArray[locIndex];
                    AttachmentIndex = locIndex;
                    AMediaType = tMediaType;
                    this.TemplateName = OAProjectContentCellKey;
                    break;
                case OATargetCellKey:
                    // An index beyond Targets leaves the cell with no target. The Approve and
                    // Connect rows added by ChangeOAModel rely on this and fill their link fields
                    // afterwards.
                    if (oaModel.Targets != null && oaModel.Targets.Count > locIndex)
                    {
                        TargetModel = oaModel.Targets[locIndex];
                        TargetIndex = locIndex;
                        LinkTargetName = string.Format(AppResource.Link_Target_Name, TargetModel.TargetName);
                        LinkTargetContent = TargetModel.TargetContent;
                    }
                    break;
                case OAPrasieCellKey:
                    Praises = oaModel.Praises;
                    break;
                // ShortComments must be non-null and locIndex below its count. ChangeOAModel loops
                // only up to that count.
                case OAShortCommentCellKey:
                    ShortComments = oaModel.ShortComments;
                    ShortCommentModel = oaModel.ShortComments[locIndex];
                    ShortCommentIndex = locIndex;
                    ShortCommentStarImage = ShortCommentModel.Status > 0 ? "icon_star_h.png" : "icon_star_e.png";
                    // Only the first comment gets a top margin of 5, and only the last a bottom
                    // margin of 5. A single comment gets both.
                    var tempMargin = locIndex == 0 ? 5 : 0;
                    // For example, with three comments, index 0 gets (0,5,0,0), index 1 gets
                    // (0,0,0,0) and index 2 gets (0,0,0,5).
                    if (oaModel.ShortComments.Count == locIndex + 1)
                    {
                        ShortCommentMargin = new Thickness(0, tempMargin, 0, 5);
                    }
                    else
                    {
                        ShortCommentMargin = new Thickness(0, tempMargin, 0, 0);
                    }
                    break;
                case OAFooterCellKey:
                    // The counts and MePraise are copied before the texts, because
                    // CalFooterCommentInfo reads ReplyCount from this row, not from oaModel.
                    PraiseCount = oaModel.PraiseCount;
                    ReadCount = oaModel.ReadCount;
                    ReplyCount = oaModel.ReplyCount;
                    MePraise = oaModel.MePraise;
                    // Shows the count when above zero, otherwise the label. CalFooterCommentInfo
                    // may change this text again.
                    CommentCountStr = ReplyCount > 0 ? ReplyCount.ToString() ?? "" : AppResource.Comment;
                    PraiseCountStr = PraiseCount > 0 ? PraiseCount.ToString() ?? "" : AppResource.Tap_Prasie;
                    PraiseImageStr = MePraise ? "icon_oa_footer_praise_sel.png" : "icon_oa_footer_praise_normal.png";
                    // When a company is cached this overwrites CommentCountStr with the text for
                    // the chosen action. The praise text set above is left as it is.
                    CalFooterCommentInfo(oaModel);
                    break;
                // Reply, indirect-item and detail-page keys, along with any unknown key, keep only
                // the shared identity fields.
                default:
                    break;
            }
        }
        /// <summary>
        /// Sets the header badge flag and image name from the original record. The header branch of
        /// the constructor calls it after copying the author fields.
        /// </summary>
        public void CalHeaderInfo(OABaseModel oriBaseModel)
        {
            // Reset first, so the flag depends only on the model passed in, even when the method
            // is called again on the same row.
            HeadShowApprovelStatusImage = false;
            // Only task and indirect order types turn the badge on. Approvals still get an image
            // name below but keep HeadShowApprovelStatusImage false.
            if (oriBaseModel.OrderType == OAOrderType.Task || oriBaseModel.OrderType == OAOrderType.Indirect)
                HeadShowApprovelStatusImage = true;
            // Approval badge. It follows the workflow status, and for a finished flow it follows
            // the approve result instead.
            var oaApproveModel = oriBaseModel as OAApproveModel;
            if (oaApproveModel != null)
            {
                switch (oaApproveModel.WorkFlowStatus)
                {
                    case WorkFlowStatus.Doing:
                        HeadApprovelStatusImageName = "oa_status_doing.png";
                        break;
                    case WorkFlowStatus.Temporary:
                        HeadApprovelStatusImageName = "oa_status_pause.png";
                        break;
                    case WorkFlowStatus.TakeBack:
                        HeadApprovelStatusImageName = "oa_status_stop.png";
                        break;
                    case WorkFlowStatus.Finished:
                        switch (oaApproveModel.ApproveStatus)
                        {
                            case ApproveStatus.Agree:
                                HeadApprovelStatusImageName = "oa_status_agree.png";
                                break;
                            case ApproveStatus.Refused:
                                HeadApprovelStatusImageName = "oa_status_refused.png";
                                break;
                            case ApproveStatus.Voted:
                                HeadApprovelStatusImageName = "oa_status_vote.png";
                                break;
                            default:
                                HeadApprovelStatusImageName = "oa_status_over.png";
                                break;
                        }
                        break;
                    default:
                        // Any other workflow status clears the badge name to an empty string.
                        HeadApprovelStatusImageName = ""; break;
                }
            }
            // Task badge, evaluated after the approval check. A task status outside the listed
            // cases leaves the name unchanged.
            var oaTaskModel = oriBaseModel as OATaskModel;
            if (oaTaskModel != null)
            {
                switch (oaTaskModel.Status)
                {
                    case OATaskStatus.Doing:
                    case OATaskStatus.Ready:
                        var fDate = oaTaskModel.FinishDate.ChangeTimeToDate();
                        // A task with no finish date, or whose finish date is not yet past, shows
                        // the "doing" badge. Once the finish date has passed it shows the overdue
                        // badge, unless NextFinishDate is set and still ahead.
                        if (fDate == DateTime.MinValue || TimeTypeHelper.IsEarlierThanDate(fDate, DateTime.Now))
                            HeadApprovelStatusImageName = "oa_status_doing.png";
                        else if (oaTaskModel.NextFinishDate.ChangeTimeToDate() == DateTime.MinValue || !TimeTypeHelper.IsEarlierThanDate(oaTaskModel.NextFinishDate.ChangeTimeToDate(), DateTime.Now))
                            HeadApprovelStatusImageName = "oa_status_overdues.png";
                        else
                            HeadApprovelStatusImageName = "oa_status_doing.png";
                        break;
                    case OATaskStatus.Cancel:
                        HeadApprovelStatusImageName = "oa_status_cancel.png";
                        break;
                    case OATaskStatus.Close:
                        HeadApprovelStatusImageName = "oa_status_finish.png";
                        break;
                    case OATaskStatus.Finished:
                        // A finished task's badge is chosen by its score, so each Score value
                        // needs a matching icon_star_score_N.png image.
                        HeadApprovelStatusImageName = $"icon_star_score_{oaTaskModel.Score}.png";
                        break;
                    default:
                        break;
                }

            }
        }


        /// <summary>
        /// Picks the footer action from the order type, the record's status and whether the
        /// logged-in user is the creator, the executor or a current approver, then sets the
        /// matching icon and text.
        /// </summary>
        public void CalFooterCommentInfo(OABaseModel oriBaseModel)
        {
            var tempCompany = CompanyService.GetCompanySync(EnvironmentService.CompanyID);
            // Without a cached company the method returns early. CommentImageStr then stays unset,
            // and CommentCountStr keeps the value the footer case set just before this call.
            if (tempCompany == null)
            {
                return;
            }
            // With no logged-in user the sign becomes 0, and 0 then only matches records whose
            // owner or executor sign is also 0.
            var tempUserSign = tempCompany.LoginUser == null ? 0 : tempCompany.LoginUser.UserSign;
            // Plain comment is the default. Each order-type branch upgrades it only when its
            // condition holds, so unknown order types keep the comment action.
            CommentShowType = OACommentShowReviewType.Comment;
            switch (oriBaseModel.OrderType)
            {
                case OAOrderType.Task:
                    var tempModel = oriBaseModel as OATaskModel;
                    if (tempModel != null)
                    {
                        // The task creator sees "score" once the task is closed. The executor sees
                        // "report" while it is ready or in progress. Everyone else sees the plain
                        // comment action.
                        if (tempModel.UserSign == tempUserSign && tempModel.Status == OATaskStatus.Close)
                        {
                            CommentShowType = OACommentShowReviewType.Scroe;
                        }
                        else if (tempModel.ExecUser == tempUserSign && (tempModel.Status == OATaskStatus.Doing || tempModel.Status == OATaskStatus.Ready))
                        {
                            CommentShowType = OACommentShowReviewType.Report;
                        }
                    }
                    break;
                case OAOrderType.Approve:
                    var tempModelAp = oriBaseModel as OAApproveModel;
                    if (tempModelAp != null)
                    {
                        // IsApprover decides whether the user is a current approver. The approve
                        // action shows only while the flow status is Doing.
                        if (tempModelAp.IsApprover(tempUserSign) && tempModelAp.WorkFlowStatus == WorkFlowStatus.Doing)
                        {
                            CommentShowType = OACommentShowReviewType.Approve;
                        }
                    }
                    break;
                case OAOrderType.Journal:
                    var journalModel = oriBaseModel as OAJournalModel;

                    // An open journal shows the score action to its executor. Everyone else keeps
                    // the comment action.
                    if (journalModel != null && journalModel.ExecUser == tempUserSign && journalModel.Status == OAJournalStatus.Open)
                    {
                        CommentShowType = OACommentShowReviewType.Scroe;
                    }
                    break;
                default:
                    break;
            }
            //设定展示的图片和数字
            switch (CommentShowType)
            {
                case OACommentShowReviewType.Scroe:
                    CommentImageStr = "icon_oa_footer_scroe.png";
                    CommentCountStr = ReplyCount > 0 ? ReplyCount.ToString() ?? "" : AppResource.Score;
                    break;
                case OACommentShowReviewType.Approve:
                    CommentImageStr = "icon_oa_footer_approve.png";
                    // The approve action always shows its label, never the reply count.
                    CommentCountStr = AppResource.Approval;
                    break;
                case OACommentShowReviewType.Report:
                    CommentImageStr = "icon_oa_footer_report.png";
                    CommentCountStr = ReplyCount > 0 ? ReplyCount.ToString() ?? "" : AppResource.Report;
                    break;
                case OACommentShowReviewType.CounterSign:
                    CommentImageStr = "icon_oa_footer_scroe.png";
                    CommentCountStr = ReplyCount > 0 ? ReplyCount.ToString() ?? "" : AppResource.CounterSign;
                    break;
                default:
                    CommentImageStr = "icon_oa_footer_comments.png";
                    CommentCountStr = ReplyCount > 0 ? ReplyCount.ToString() ?? "" : AppResource.Comment;
                    break;
            }

        }

        /// <summary>
        /// 生成底部Cell
        /// </summary>
        /// <returns>返回一个OA的Cell数据</returns>
        public static OACellModel ChangeOAModelToFooterModel(OABaseModel oaModel)
        {
            // Builds the same footer row that ChangeOAModel creates, on its own and without the
            // rest of the list.
            return new OACellModel(OAFooterCellKey, oaModel);
        }

        /// <summary>
        /// 生成详情页二级页面头部Cell
        /// </summary>
        /// <returns>返回一个OA的Cell数据</returns>
        public static OACellModel GetOADetailSecondHeadCell(OABaseModel oaModel, bool isSelComment = true)
        {
            var model = new OACellModel(OADetailSecondHeadCellKey, oaModel);
            // A null list counts as 0. Whichever tab is selected is drawn in black with its marker
            // shown.
            int commentCount = oaModel.Comments == null ? 0 : oaModel.Comments.Count;
            int praiseCount = oaModel.Praises == null ? 0 : oaModel.Praises.Count;
            // For example, 3 comments and no praises give the comment label followed by (3), and
            // the praise label followed by (0).
            model.DetailCommentCount = String.Format("{0}({1:D})", AppResource.Comment, commentCount);
            model.DetailPraiseCount = String.Format("{0}({1:D})", AppResource.Praise, praiseCount);
            model.DetailCommentVisiable = isSelComment;
            model.DetailPraiseVisiable = !isSelComment;
            model.DetailCommentColor = isSelComment ? Color.Black : Color.Gray;
            model.DetailPraiseColor = isSelComment ? Color.Gray : Color.Black;
            return model;
        }
        /// <summary>
        /// One detail comment row per entry in Comments, in list order. companyModel is passed
        /// through to OADetailCommentModel unchanged.
        /// </summary>
        public static List<OACellModel> GetDetailCommentsInfo(OABaseModel oaModel, CompanyModel companyModel = null)
        {
            List<OACellModel> resultArray = new List<OACellModel>();

            // Returns an empty list, not null, when there are no comments. The praise builder does
            // the same.
            if (oaModel.Comments == null) return resultArray;

            foreach (var item in oaModel.Comments)
            {
                var model = new OACellModel(OADetailSecondCommentCellKey, oaModel);
                model.DetailCommentModel = new OADetailCommentModel(item, companyModel);
                resultArray.Add(model);
            }
            return resultArray;
        }
        /// <summary>
        /// One praise row per entry in Praises, in list order, with the author's name, head URL and
        /// formatted time.
        /// </summary>
        public static List<OACellModel> GetDetailPraiseInfo(OABaseModel oaModel, CompanyModel companyModel = null)
        {
            List<OACellModel> resultArray = new List<OACellModel>();

            if (oaModel.Praises == null) return resultArray;

            foreach (var item in oaModel.Praises)
            {
                var model = new OACellModel(OADetailPraiseCellKey, oaModel);
                model.DetailPraiseUserName = item.UserName;
                // Uses the given company for head URLs, or the current company when none is
                // passed.
                model.DetailPraiseUserURL = UserService.GetUserHeadURL(companyModel == null ? EnvironmentService.CompanyID : companyModel.ID, item.UserSign);
                model.DetailPraiseTimeStr = item.CreateDate.ChangeTimeToOASpecialFormat();
                if (!string.IsNullOrEmpty(item.DeviceName))
                {
                    // Adds the device name after the time when one is recorded.
                    model.DetailPraiseTimeStr = string.Format("{0}{1}{2}", model.DetailPraiseTimeStr, "来自", item.DeviceName);
                }
                resultArray.Add(model);
            }
            return resultArray;
        }

        /// <summary>
        /// 将oaModel数据解析到Cell列表
        /// </summary>
        /// <returns>返回一个OA的Cell数据</returns>
        public static List<OACellModel> ChangeOAModel(OABaseModel oaModel, bool isDetailPage = false)
        {
            // Rows are appended in key order. Keys that repeat, such as file or target, append
            // several rows in a row before the next key.
            List<OACellModel> allUpDataSource = new List<OACellModel>();
            // A deleted record shows only the deleted-content placeholder and nothing else.
            if (oaModel.IsDel)
            {
                allUpDataSource.Add(new OACellModel(OADeleteContentCellKey, oaModel));
                return allUpDataSource;
            }
            // Flat list of key/value pairs read two at a time. The order of the pairs is the order
            // the cells appear in the feed. The value is either an IMMediaType, which sends the
            // key down the attachment path, or "" for every other cell kind. The list must keep an
            // even length.
            List<object> oaAllCells = new List<object>{
                OAHeadCellKey,"",
                OASendAreaCellKey,"",
                OAApproveDocentryCellKey,"",
                OAVoiceCellKey,IMMediaType.Voice,
                OATemplateDataCellKey,"",
                OAContentCellKey,"",
                OAAddressCellKey,IMMediaType.Address,
                OAIndirItemCellKey,"",
                OAInnerDesignViewCellKey,"",
                OAOneImageCellKey,IMMediaType.Image,
                OAFileCellKey,IMMediaType.File,
                OAProjectCellKey,IMMediaType.Project,
                OAContactCellKey,IMMediaType.Contact,
                OAPartnerCellKey,IMMediaType.Partner,
                OATargetCellKey,"",
                OAPrasieCellKey,"",
                OAShortCommentCellKey,"",
                OAReplyCellKey,"",
                OAFooterCellKey,""};

            List<string> filterArray;
            // The detail page keeps the send area but drops the praise, short-comment, reply and
            // footer rows. The list drops only the send area.
            if (isDetailPage)
                filterArray = new List<string> { OAPrasieCellKey, OAShortCommentCellKey, OAReplyCellKey, OAFooterCellKey };
            else
                filterArray = new List<string> { OASendAreaCellKey };
            // These media types get one cell per attachment, each carrying its index. Voice,
            // address and image get a single cell that holds the whole list.
            List<IMMediaType> attachmentArray = new List<IMMediaType> { IMMediaType.File, IMMediaType.Project, IMMediaType.Contact, IMMediaType.Partner };
            // The key list has 38 entries, so this loop runs 19 times. An odd length would
            // silently drop the last key.
            int amount = oaAllCells.Count / 2;
            for (int i = 0; i < amount; i++)
            {
                // The cast holds because every even slot in the list is a key string.
                string tempkey = (string)oaAllCells[i * 2];
                object tempValue = oaAllCells[i * 2 + 1];
                if (!filterArray.Contains(tempkey))
                {
                    if (tempkey == OASendAreaCellKey)
                    {
                        // Uses the same text the send-area cell would show: the "all company"
                        // label when the record is public, otherwise RangeDesc. The cell is
                        // skipped when that text is empty.
                        if (string.IsNullOrEmpty(oaModel.IsPublic ? AppResource.AllCompany : oaModel.RangeDesc))
                        {
                            //为空跳过
                            continue;
                        }
                    }
                    // The document-number cell is added for approvals only. Keys handled in this
                    // chain never fall through to CheckOtherIsExict.
                    if (tempkey == OAApproveDocentryCellKey)
                    {
                        if (oaModel.OrderType == OAOrderType.Approve)
                        {
                            allUpDataSource.Add(new OACellModel(OAApproveDocentryCellKey, oaModel));
                        }
                    }
                    else if (tempValue is IMMediaType)
                    {
                        IMMediaType curType = (IMMediaType)tempValue;
                        // A media kind with no matching attachment is skipped entirely, so no
                        // empty voice, image or group head row is made.
                        if (OACellModel.CheckHasAttachment(oaModel, curType))
                        {
                            List<AttachmentItemModel> tempProjectArray = DividAttachment(oaModel, curType);
                            // Project, contact and partner groups get a head cell before their
                            // per-item cells.
                            if (curType == IMMediaType.Project || curType == IMMediaType.Contact || curType == IMMediaType.Partner)
                            {
                                //加上头部协作
                                allUpDataSource.Add(new OACellModel(OAProjectHeadCellKey, oaModel, tempProjectArray, 0, curType));
                            }
                            // For example, two contacts give one contact head row followed by two
                            // contact rows with indexes 0 and 1.
                            if (attachmentArray.Contains(curType))
                            {
                                for (int tempno = 0; tempno < tempProjectArray.Count; tempno++)
                                {
                                    allUpDataSource.Add(new OACellModel(tempkey, oaModel, tempProjectArray, tempno, curType));
                                }
                            }
                            else
                            {
                                // Voice, address and image rows get the whole list, with the
                                // default locIndex of 0 and no media type.
                                allUpDataSource.Add(new OACellModel(tempkey, oaModel, tempProjectArray));
                            }
                        }
                    }
                    else if (tempkey == OAShortCommentCellKey)
                    {
                        // One row per short comment, and a null list yields none. This key never
                        // reaches CheckOtherIsExict.
                        var tempCount = oaModel.ShortComments == null ? 0 : oaModel.ShortComments.Count;
                        for (int tempno = 0; tempno < tempCount; tempno++)
                        {
                            var tempModel = new OACellModel(tempkey, oaModel, null, tempno);
                            allUpDataSource.Add(tempModel);
                        }
                    }
                    else if (tempkey == OAIndirItemCellKey)
                    {
                        // Approval condition rows come from the current approvers, with no row at
                        // all when that list is null.
                        var oaApproveModel = oaModel as OAApproveModel;
                        if (oaApproveModel != null)
                        {
                            if (oaApproveModel.CurrApproveUser != null)
                            {
                                bool hasCounter = false;
                                bool hasExc = false;
                                foreach (var item in oaApproveModel.CurrApproveUser)
                                {
                                    // At most one countersigner row and one approver row are
                                    // added, each showing the first matching current approver. Any
                                    // further approvers are not listed.
                                    if (item.Countersign)
                                    {
                                        if (!hasCounter)
                                        {
                                            hasCounter = true;
                                            allUpDataSource.Add(new OACellModel(tempkey, oaModel)
                                            {
                                                IndirIconName = "task_follow_up.png",
                                                IndirTitle = AppResource.CounterSigner,
                                                IndirContent = item.UserName
                                            });
                                        }
                                    }
                                    else
                                    {
                                        if (!hasExc)
                                        {
                                            hasExc = true;
                                            allUpDataSource.Add(new OACellModel(tempkey, oaModel)
                                            {
                                                IndirIconName = "task_implement.png",
                                                IndirTitle = AppResource.Approvaler,
                                                IndirContent = item.UserName,
                                                CurrWstName = oaApproveModel.CurrWstName
                                            });
                                        }
                                    }
                                }
                            }
                        }
                        // Task condition rows for executor, follower, end time and reminder. Each
                        // is added only when its value is set, in that order.
                        var oaTaskModel = oaModel as OATaskModel;
                        if (oaTaskModel != null)
                        {
                            // A user sign of 0 means no executor or follower is set, so that row
                            // is left out.
                            if (oaTaskModel.ExecUser != 0)
                            {
                                allUpDataSource.Add(new OACellModel(tempkey, oaModel)
                                {
                                    IndirIconName = "task_implement.png",
                                    IndirTitle = AppResource.Excutor,
                                    IndirContent = oaTaskModel.ExecUserName
                                });
                            }
                            if (oaTaskModel.FollowUser != 0)
                            {
                                allUpDataSource.Add(new OACellModel(tempkey, oaModel)
                                {
                                    IndirIconName = "task_implement.png",
                                    IndirTitle = AppResource.Followor,
                                    IndirContent = oaTaskModel.FollowUserName
                                });
                            }
                            // DateTimeOffset.MinValue marks an unset finish date, so no end-time
                            // row is added for it.
                            if (oaTaskModel.FinishDate != DateTimeOffset.MinValue)
                            {
                                allUpDataSource.Add(new OACellModel(tempkey, oaModel)
                                {
                                    IndirIconName = "task_end.png",
                                    IndirTitle = AppResource.End_Time,
                                    IndirContent = oaTaskModel.FinishDate.ChangeTimeToOAEndTime()
                                });
                            }
                            // A reminder row needs both the reminder object and its description
                            // text.
                            if (oaTaskModel.TimerRemind != null && oaTaskModel.TimerRemind.TimerDesc != null)
                            {
                                allUpDataSource.Add(new OACellModel(tempkey, oaModel)
                                {
                                    IndirIconName = "task_remind.png",
                                    IndirTitle = AppResource.Task_Notice,
                                    IndirContent = oaTaskModel.TimerRemind.TimerDesc
                                });
                            }
                        }
                    }
                    else if (tempkey == OATargetCellKey)
                    {
                        // One row per target first, then the optional form link and connect link
                        // rows, which the constructor leaves without a target.
                        var tempCount2 = oaModel.Targets == null ? 0 : oaModel.Targets.Count;
                        for (int tempno = 0; tempno < tempCount2; tempno++)
                        {
                            var tempModel = new OACellModel(tempkey, oaModel, null, tempno);
                            allUpDataSource.Add(tempModel);
                        }
                        // An approval gets an extra link row to its form unless FormID is "29011",
                        // empty or "0".
                        if (oaModel.OrderType == OAOrderType.Approve && oaModel.FormID != "29011" && oaModel.FormID != "" && oaModel.FormID != "0")
                        {
                            allUpDataSource.Add(new OACellModel(tempkey, oaModel)
                            {
                                LinkTargetName = oaModel.FormName,
                                LinkTargetContent = oaModel.BaseContent,
                                LinkTargetType = "Approve"
                            });
                        }
                        // The connect row needs a BaseName, a non-zero BaseEntry and a BaseType.
                        if (!string.IsNullOrEmpty(oaModel.BaseName) && oaModel.BaseEntry != 0 && !string.IsNullOrEmpty(oaModel.BaseType))
                        {
                            allUpDataSource.Add(new OACellModel(tempkey, oaModel)
                            {
                                LinkTargetName = AppResource.OA_Connect + oaModel.BaseName,
                                LinkTargetContent = oaModel.BaseContent,
                                LinkTargetType = "Connect"
                            });
                        }

                    }
                    else if (tempkey == OAHeadCellKey && oaModel is OABBSModel bbsModel)
                    {
                        var tempModel = new OACellModel(OABBSHeaderCellKey, oaModel)
                        {
                            BBSTitle = bbsModel.Title,
                            BBSShowIKown = !bbsModel.IKnow,
                            FormName = bbsModel.IKnow ? bbsModel.FormName : ""
                        };
                        allUpDataSource.Add(tempModel);
                    }
                    else if (tempkey == OATemplateDataCellKey && oaModel.TemplateID > 0 && oaModel.TemplateData != null && oaModel.TemplateData.Count > 0)
                    {
                        var tempModel = new OACellModel(OATemplateDataCellKey, oaModel);
                        allUpDataSource.Add(tempModel);
                    }
                    else if (tempkey == OAContentCellKey && oaModel is OAJournalModel journalModel && oaModel.TemplateID == 0)
                    {
                        var typeArray = new List<string> { AppResource.Log_Today_Summary, AppResource.Log_Tomorrow_Plan, AppResource.Log_Experience };
                        var count = typeArray.Count;
                        for (int tempno = 0; tempno < count; tempno++)
                        {
                            var tempModel = new OACellModel(OATitleAndContentCellKey, oaModel);
                            tempModel.Content = tempno == 0 ? oaModel.Content : (tempno == 1 ? journalModel.Content2 : journalModel.Content3);
                            tempModel.LogIndex = tempno + 1;
                            tempModel.At = oaModel.At;
                            tempModel.LogTitle = typeArray[tempno];
                            allUpDataSource.Add(tempModel);
                        }
                    }
                    else if (tempkey == OAInnerDesignViewCellKey)
                    {
                        if (!string.IsNullOrEmpty(oaModel.DataSource))
                        {
                            // The designed-view cell appears only when there is DataSource text
                            // and a layout exists for this company and form.
                            if (MobileDesignListCellAssitantModel.Instance().CheckHaveLayout(EnvironmentService.CompanyID, oaModel.FormID))
                            {
                                allUpDataSource.Add(new OACellModel(tempkey, oaModel));
                            }
                        }
                    }
                    else if (OACellModel.CheckOtherIsExict(oaModel, tempkey))
                    {
                        allUpDataSource.Add(new OACellModel(tempkey, oaModel));
                    }
                }
            }
            return allUpDataSource;
        }


        #region 计算出所有可能内容是否有值
        /// <summary>
        /// Returns true as soon as one attachment of the given media type is found, without
        /// counting the rest.
        /// </summary>
        public static bool CheckHasAttachment(OABaseModel oaModel, IMMediaType mediatype)
        {
            bool hasArray = false;
            // No attachments at all means no media of any type.
            if (oaModel.Attachments == null)
            {
                return hasArray;
            }
            foreach (var item in oaModel.Attachments)
            {
                if (item.MediaType == mediatype)
                {
                    hasArray = true;
                    break;
                }
            }
            return hasArray;
        }

        public static bool CheckOtherIsExict(OABaseModel oaModel, string keyName)
        {
            // Header, send area, reply and footer are always present. Content needs text, and
            // praise and short comments need at least one entry. Any other key gives false.
            bool hasArray = false;
            switch (keyName)
            {
                case OAHeadCellKey:
                case OASendAreaCellKey:
                case OAReplyCellKey:
                case OAFooterCellKey:
                    hasArray = true;
                    break;
                case OAContentCellKey:
                    hasArray = !string.IsNullOrEmpty(oaModel.Content);
                    break;
                case OAPrasieCellKey:
                    hasArray = (oaModel.Praises?.Count > 0);
                    break;
                case OAShortCommentCellKey:
                    hasArray = (oaModel.ShortComments?.Count > 0);
                    break;
                default:
                    break;
            }
            return hasArray;
        }

        //附件分批
        public static List<AttachmentItemModel> DividAttachment(OABaseModel oaModel, IMMediaType mediatype)
        {
            List<AttachmentItemModel> hasArray = new List<AttachmentItemModel>();
            if (oaModel.Attachments != null)
            {
                foreach (var item in oaModel.Attachments)
                {
                    if (item.MediaType == mediatype)
                    {
                        hasArray.Add(item);
                    }
                }
            }
            return hasArray;
        }


        #endregion
    }
}
