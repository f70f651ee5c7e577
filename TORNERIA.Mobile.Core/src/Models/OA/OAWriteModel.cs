/*
 * Holds the state of the OA writing page and turns it into the object that is sent. That object is
 * oaModel for a new order, or replyModel, a comment or approval comment rebuilt whenever ReplyType
 * is set. Every attachment operation goes through CurrentAttachments, so it edits the reply's
 * Files when a reply exists and oaModel.Attachments otherwise. Picker results arrive as
 * SelStructTransModel and are written into the fields of whichever OA type oaModel is, and
 * GetTableCells picks the page's cells from the same state. FolderImageAttachList only adds what
 * the last StartPostAttachInfo uploaded, and CheckMustInput reads the content BackContentToPost
 * wrote.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.OA.Param;
using TORNERIA.EntityModel.Business.WorkFlow;
using TORNERIA.EntityModel.Enums.Approve;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// State of the OA write page: a new OA (oaModel, ReplyType CreateOrder) or a reply to one
    /// (replyModel), its texts, people, attachments and the pictures still to upload.
    /// </summary>
    public partial class OAWriteModel
    {
        public OAWriteModel() : this(null)
        {
        }

        /// <summary>
        /// oaModel is never null after construction: a null argument becomes an empty OABaseModel,
        /// and the parameterless constructor passes null.
        /// </summary>
        public OAWriteModel(OABaseModel model)
        {
            oaModel = model ?? new OABaseModel();
        }

        public OABaseModel oaModel { get; set; }

        /// <summary>
        /// The backing field starts at CreateOrder without going through the setter, so replyModel
        /// stays null until ReplyType is assigned.
        /// </summary>
        OAReplyTypeEnum _replyType = OAReplyTypeEnum.CreateOrder;
        /// <summary>
        /// CreateOrder writes oaModel; any other type writes a reply to it, and setting the type
        /// prepares the matching reply model.
        /// </summary>
        public OAReplyTypeEnum ReplyType
        {
            get => _replyType;
            set
            {
                // Every assignment builds a new replyModel from oaModel as it is at that moment,
                // so set oaModel first. Content, files or users already put into the previous
                // reply are not carried over.
                _replyType = value;
                replyModel = CreateReplyModel(value);
            }
        }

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
        /// <summary>
        /// Only together with an OAScoreBaseModel does this show the scorer cell and require a
        /// scorer (see CheckHaveScorer).
        /// </summary>
        public bool NeedScore { get; set; }
        /// <summary>
        /// With ApproveAgree, shows the next-approver cell in GetTableCells.
        /// </summary>
        public bool FroceShowNextApprover { get; set; }
        /// <summary>
        /// When true, GetTableCells adds the template section.
        /// </summary>
        public bool hadGetTemplateData { get; set; }
        /// <summary>
        /// With ApproveAgree, GetTableCells adds the next-section approver cell.
        /// </summary>
        public bool isShowSelNextApproveUsers { get; set; }

        public List<DocApproveTemplateModel> ApproveTemlateList { get; set; }

        /// <summary>
        /// Pictures chosen on the device, uploaded when the OA is sent.
        /// </summary>
        public List<OAAlbumCellModel> ChoosedImageList { get; set; }

        /// <summary>
        /// The @ users of the text.
        /// </summary>
        public List<AtModel> AtList { get; set; } = new List<AtModel>();

        /// <summary>
        /// Last chosen next approver; UpdateNextApprovelerInfo returns it when called without a new
        /// selection.
        /// </summary>
        public string NextApproveUserName { get; set; }

        /// <summary>
        /// Pictures uploaded by StartPostAttachInfo, added to the attachments by
        /// FolderImageAttachList.
        /// </summary>
        List<AttachmentItemModel> _uploadedImages = new List<AttachmentItemModel>();

        /// <summary>
        /// JsonIgnore keeps Json.NET from serializing the delegate along with the model.
        /// </summary>
        [JsonIgnore]
        public Action<object> CallBackDelegate { get; set; }

        /// <summary>
        /// The company the OA is written in; 0 means the current company.
        /// </summary>
        public int CompanyID { get; set; }

        /// <summary>
        /// Treats CompanyID 0 as EnvironmentService.CompanyID; GetCompanyModel below does the same
        /// lookup synchronously for callers that cannot await.
        /// </summary>
        public async Task<CompanyModel> Company()
        {
            return await CompanyService.GetCompanyAsync(CompanyID == 0 ? EnvironmentService.CompanyID : CompanyID);
        }

        public CompanyModel GetCompanyModel()
        {
            return CompanyService.GetCompanySync(CompanyID == 0 ? EnvironmentService.CompanyID : CompanyID);
        }

        /// <summary>
        /// True for every type except CreateOrder, None included.
        /// </summary>
        bool IsReply => ReplyType != OAReplyTypeEnum.CreateOrder;

        CommentDBModel CreateReplyModel(OAReplyTypeEnum type)
        {
            // CreateOrder and None have no reply, so replyModel becomes null.
            if (type == OAReplyTypeEnum.CreateOrder || type == OAReplyTypeEnum.None)
                return null;
            CommentDBModel model;
            switch (type)
            {
                case OAReplyTypeEnum.ApproveAgree:
                    model = new ApproveCommentModel { ApproveStatus = ApproveStatus.Agree };
                    break;
                case OAReplyTypeEnum.ApproveDisagree:
                    model = new ApproveCommentModel { ApproveStatus = ApproveStatus.Refused };
                    break;
                case OAReplyTypeEnum.ApproveTransfer:
                    // A transfer is sent as an approval comment with Pending status; the user it
                    // hands on to is set later by UpdateNextApprovelerInfo.
                    model = new ApproveCommentModel { ApproveStatus = ApproveStatus.Pending };
                    break;
                case OAReplyTypeEnum.Abstain:
                    model = new ApproveCommentModel { ApproveStatus = ApproveStatus.Abstain };
                    break;
                default:
                    // Other reply types, JournalScore among them, are plain comments.
                    model = new CommentDBModel();
                    break;
            }
            // Empty lists rather than null, so the attachment and @ code can add to them at once.
            model.Files = new List<AttachmentItemModel>();
            model.At = new List<AtModel>();
            // Copies what identifies the OA being answered; ApproveID exists only on approvals.
            // ConfigCommentPostInfoData copies these fields again before sending.
            if (oaModel != null)
            {
                model.OrderType = oaModel.OrderType;
                model.DocEntry = oaModel.DocEntry;
                model.FormID = oaModel.FormID;
                model.TemplateID = oaModel.TemplateID;
                model.OrderCreateUser = oaModel.UserSign;
                if (oaModel is OAApproveModel approve)
                {
                    model.ApproveID = approve.ApproveID;
                }
            }
            return model;
        }

        /// <summary>
        /// The attachments being written: the reply's files, else the OA's.
        /// </summary>
        List<AttachmentItemModel> CurrentAttachments()
        {
            if (replyModel != null)
            {
                // ??= stores the new list back on the model, so items added to the returned list
                // persist and a null list is never returned.
                return replyModel.Files ??= new List<AttachmentItemModel>();
            }
            return oaModel.Attachments ??= new List<AttachmentItemModel>();
        }

        /// <summary>
        /// Null-tolerant, so lists that hold null entries can be filtered.
        /// </summary>
        static bool IsMedia(AttachmentItemModel item, IMMediaType type) => item != null && item.MediaType == type;

        /// <summary>
        /// The first attachment of the type; with isFirst false the last one.
        /// </summary>
        public AttachmentItemModel FindAttachWithType(IMMediaType type, bool isFirst = true)
        {
            // With two audio items, isFirst false returns the second; with none the result is
            // null.
            var list = CurrentAttachments().Where(c => IsMedia(c, type));
            return isFirst ? list.FirstOrDefault() : list.LastOrDefault();
        }

        /// <summary>
        /// An attachment's identity is its media type as a number, an underscore, then FileID, else
        /// BaseRef, else Content. A project with no FileID and BaseRef "P01" keys as that number
        /// followed by "_P01". GetDynamicCellModelList puts the same key on its cells, and the
        /// delete path below matches it.
        /// </summary>
        static string AttachKey(AttachmentItemModel item)
        {
            return $"{(int)item.MediaType}_{item.FileID ?? item.BaseRef ?? item.Content}";
        }

        #region 附件

        /// <summary>
        /// Adds customers, contacts, projects or files (duplicates are skipped), or removes the
        /// attachment with the key of a project cell.
        /// </summary>
        public void AddOrDeleteProjectAttach(List<AttachmentItemModel> list, string key = null)
        {
            var attachments = CurrentAttachments();
            if (list != null)
            {
                foreach (var item in list)
                {
                    if (item == null)
                        continue;
                    var itemKey = AttachKey(item);
                    // Skips items whose key is already present, including repeats within list
                    // itself, because each added item joins attachments before the next is
                    // checked.
                    if (!attachments.Any(c => AttachKey(c) == itemKey))
                    {
                        attachments.Add(item);
                    }
                }
            }
            // Removal runs after adding, so an item that is added and removed by the same key in
            // one call ends up removed.
            if (!string.IsNullOrEmpty(key))
            {
                attachments.RemoveAll(c => AttachKey(c) == key);
            }
        }

        /// <summary>
        /// Replaces the attachments of one type (when datas is given) and returns their names.
        /// </summary>
        public string UpdateCustomerName(List<AttachmentItemModel> datas, IMMediaType mType)
        {
            var attachments = CurrentAttachments();
            if (datas != null)
            {
                // A given list replaces every attachment of mType, an empty list clears them, and
                // null only reads the names; null entries are skipped.
                attachments.RemoveAll(c => IsMedia(c, mType));
                attachments.AddRange(datas.Where(c => c != null));
            }
            // Names are joined with "、", so customers A and B give "A、B".
            return string.Join("、", attachments.Where(c => IsMedia(c, mType)).Select(c => c.Content));
        }

        public void AddLocationAttach(AttachmentItemModel attachModel)
        {
            if (attachModel == null)
                return;
            // Removing first keeps at most one location attachment.
            DeleteLocationAttach();
            // The caller's object is changed in place to the Location type.
            attachModel.MediaType = IMMediaType.Location;
            CurrentAttachments().Add(attachModel);
        }

        public void DeleteLocationAttach()
        {
            CurrentAttachments().RemoveAll(c => IsMedia(c, IMMediaType.Location));
        }

        public AttachmentItemModel LocationAttach()
        {
            return FindAttachWithType(IMMediaType.Location);
        }

        /// <summary>
        /// The recorded audio file (local path in Content until uploaded) and its length in
        /// seconds; one recording per OA.
        /// </summary>
        public void AddAudioReocrderAttach(string fileName, int playTime)
        {
            // Any earlier recording is removed, so there is at most one audio attachment.
            DeleteAudioRecorderAttach();
            // Content holds the local path until StartPostAttachInfo uploads the file and sets
            // FileID; a null fileName gives an empty FileName.
            CurrentAttachments().Add(new AttachmentItemModel
            {
                MediaType = IMMediaType.Audio,
                Content = fileName,
                FileName = System.IO.Path.GetFileName(fileName ?? ""),
                PlayTime = playTime,
                CreateDate = DateTime.Now
            });
        }

        public void DeleteAudioRecorderAttach()
        {
            CurrentAttachments().RemoveAll(c => IsMedia(c, IMMediaType.Audio));
        }

        public AttachmentItemModel AudioRecorderAttach()
        {
            return FindAttachWithType(IMMediaType.Audio);
        }

        /// <summary>
        /// Removes one picture attachment, or with all every picture attachment.
        /// </summary>
        public void DeleteImageAttach(AttachmentItemModel attachModel, bool all = false)
        {
            var attachments = CurrentAttachments();
            if (all)
            {
                // Only image-type attachments are removed; ChoosedImageList is left untouched.
                attachments.RemoveAll(c => IsMedia(c, IMMediaType.Image));
                return;
            }
            if (attachModel != null)
            {
                attachments.Remove(attachModel);
                // Also drops the chosen picture that shares the attachment's FileID. Pictures
                // without a FileID never match, and nothing is dropped when the attachment's
                // FileID is empty.
                ChoosedImageList?.RemoveAll(c => !string.IsNullOrEmpty(c.FileID) && c.FileID == attachModel.FileID);
            }
        }

        public List<OAAlbumCellModel> GetImageAttach()
        {
            // A null list yields a fresh empty list that is not stored.
            return ChoosedImageList ?? new List<OAAlbumCellModel>();
        }

        /// <summary>
        /// Uploads the chosen pictures and the recording to the company file server.
        /// </summary>
        public async Task<(bool, string)> StartPostAttachInfo()
        {
            var company = await Company();
            if (company == null)
            {
                // Without a company, nothing is uploaded.
                return (false, AppResource.FailedToGetCompanyInfo_PleaseLoginFirst);
            }
            // Reset on every call, so FolderImageAttachList only sees the pictures of the latest
            // run.
            _uploadedImages = new List<AttachmentItemModel>();
            foreach (var image in ChoosedImageList ?? new List<OAAlbumCellModel>())
            {
                string fileID = image.FileID;
                // Pictures that already have a FileID are not uploaded again.
                if (string.IsNullOrEmpty(fileID))
                {
                    var rsp = await company.UploadAlbumImageBackModelAsync(image);
                    if (rsp == null || !rsp.IsSuccess || string.IsNullOrEmpty(rsp.FileID))
                    {
                        // Stops at the first failed picture: later pictures and the recording stay
                        // unsent, and _uploadedImages keeps only the pictures before it.
                        return (false, rsp?.ErrorMsg ?? AppResource.UploadFailed);
                    }
                    // The FileID is written back onto the chosen picture, so a retry skips it.
                    // With three pictures and the second failing, the next call uploads only the
                    // second and third.
                    fileID = image.FileID = rsp.FileID;
                }
                _uploadedImages.Add(new AttachmentItemModel
                {
                    MediaType = IMMediaType.Image,
                    FileID = fileID,
                    FileName = System.IO.Path.GetFileName(image.Path ?? ""),
                    Width = image.Width,
                    Height = image.Height,
                    CreateDate = DateTime.Now
                });
            }
            var audio = AudioRecorderAttach();
            // Only a recording with a local path and no FileID is uploaded.
            if (audio != null && string.IsNullOrEmpty(audio.FileID) && !string.IsNullOrEmpty(audio.Content))
            {
                var rsp = await OAService.UploadAsync(company, new List<DocumentUploadReqModel> { new DocumentUploadReqModel { FullName = audio.Content } });
                var file = rsp?.Result?.FirstOrDefault();
                // A null response, a Code other than 0, no file result or a failed file all count
                // as failure. The message prefers the file's error, then the response's, then a
                // generic text.
                if (rsp == null || rsp.Code != 0 || file == null || !file.IsSuccess)
                {
                    return (false, file?.ErrorMsg ?? rsp?.Msg ?? AppResource.UploadFailed);
                }
                // Content keeps the local path, and FileID marks the recording as uploaded.
                audio.FileID = file.FileID;
            }
            return (true, string.Empty);
        }

        /// <summary>
        /// Puts the uploaded pictures into the attachments.
        /// </summary>
        public void FolderImageAttachList()
        {
            var attachments = CurrentAttachments();
            foreach (var item in _uploadedImages)
            {
                // Matching on FileID among image attachments keeps a second call from adding the
                // same picture twice.
                if (!attachments.Any(c => IsMedia(c, IMMediaType.Image) && c.FileID == item.FileID))
                {
                    attachments.Add(item);
                }
            }
        }

        /// <summary>
        /// Builds cells only for customer, contact, project and file attachments; other media types
        /// are skipped.
        /// </summary>
        public List<OAWriteDynamicCellModel> GetDynamicCellModelList()
        {
            var result = new List<OAWriteDynamicCellModel>();
            foreach (var item in CurrentAttachments())
            {
                string title, icon;
                switch (item.MediaType)
                {
                    case IMMediaType.Partner:
                        title = AppResource.Customer; icon = "oawrite_customer.png"; break;
                    case IMMediaType.Contact:
                        title = AppResource.Contact; icon = "oawrite_contact.png"; break;
                    case IMMediaType.Project:
                        title = AppResource.Project; icon = "oawrite_project.png"; break;
                    case IMMediaType.File:
                        title = AppResource.File; icon = "oawrite_file.png"; break;
                    default:
                        continue;
                }
                // Files show FileName and the others show Content. Key is AttachKey, so a cell can
                // be removed through AddOrDeleteProjectAttach.
                result.Add(new OAWriteDynamicCellModel
                {
                    IconName = icon,
                    Title = title,
                    Content = item.MediaType == IMMediaType.File ? item.FileName : item.Content,
                    Key = AttachKey(item)
                });
            }
            return result;
        }

        #endregion

        #region 人员

        static string UserNames(IEnumerable<UserModel> users) => string.Join("、", users.Select(c => c.UserName));

        public List<ApproveUserModel> CurrentApproveUsers()
        {
            // Any other OA type gets a fresh empty list that is not stored.
            return (oaModel as OAApproveModel)?.CurrApproveUser ?? new List<ApproveUserModel>();
        }

        /// <summary>
        /// The approvers of a new approval; without a selection the current names.
        /// </summary>
        public string UpdateApprovelerName(SelStructTransModel structModel)
        {
            if (!(oaModel is OAApproveModel approve))
                return string.Empty;
            if (structModel != null)
            {
                // A selection replaces the whole approver list with the chosen users' signs and
                // names.
                approve.CurrApproveUser = structModel.GetChooseUserInfo()
                    .Select(c => new ApproveUserModel { UserSign = c.UserSign, UserName = c.UserName }).ToList();
            }
            return string.Join("、", (approve.CurrApproveUser ?? new List<ApproveUserModel>()).Select(c => c.UserName));
        }

        /// <summary>
        /// The approver of the next stage when agreeing, or the one a transfer hands on to.
        /// </summary>
        public string UpdateNextApprovelerInfo(SelStructTransModel structModel)
        {
            if (structModel != null)
            {
                // Only the first chosen user counts; with none, the sign becomes 0 and the
                // returned name is empty.
                var user = structModel.GetChooseUserInfo().FirstOrDefault();
                if (replyModel is ApproveCommentModel approveReply)
                {
                    // a transfer hands the approval on to the chosen user
                    if (ReplyType == OAReplyTypeEnum.ApproveTransfer)
                        approveReply.BeAgencyUser = user?.UserSign ?? 0;
                    else
                        approveReply.NextApproveUser = user?.UserSign ?? 0;
                }
                // Stored even when the reply is not an approval comment, so later calls without a
                // selection still return the name.
                NextApproveUserName = user?.UserName;
            }
            return NextApproveUserName ?? string.Empty;
        }

        public void UpdateNextSectionApproveInfo(ObservableCollection<OAApproveSectionStageModel> stages)
        {
            if (replyModel is ApproveCommentModel approveReply)
            {
                // One entry per stage, holding its users' signs; null stages, or a stage with null
                // users, give empty lists. Replies that are not approval comments are left
                // unchanged.
                approveReply.NextDynamicStageApproveUsers = (stages ?? new ObservableCollection<OAApproveSectionStageModel>())
                    .Select(c => new DynamicStageApproveUserModel
                    {
                        StageName = c.StageName,
                        ApproveUser = (c.ApproveUser ?? new List<UserModel>()).Select(u => u.UserSign).ToList()
                    }).ToList();
            }
        }

        public bool CheckHaveScorer()
        {
            // Both are needed: NeedScore does nothing for OA types that are not OAScoreBaseModel.
            return NeedScore && oaModel is OAScoreBaseModel;
        }

        /// <summary>
        /// The scorer of a journal.
        /// </summary>
        public string UpdateScorerData(SelStructTransModel structModel)
        {
            if (!(oaModel is OAScoreBaseModel scoreModel))
                return string.Empty;
            if (structModel != null)
            {
                var user = structModel.GetChooseUserInfo().FirstOrDefault();
                // The scorer is kept in the score model's ExecUser and ExecUserName, the same
                // fields SetExcuseUserInfo writes.
                scoreModel.ExecUser = user?.UserSign ?? 0;
                scoreModel.ExecUserName = user?.UserName;
            }
            return scoreModel.ExecUserName ?? string.Empty;
        }

        /// <summary>
        /// The executor of a task, or the scorer of a journal; null clears it.
        /// </summary>
        public void SetExcuseUserInfo(UserModel user)
        {
            // A task is tested first, and other OA types are left unchanged.
            if (oaModel is OATaskModel task)
            {
                task.ExecUser = user?.UserSign ?? 0;
                task.ExecUserName = user?.UserName;
            }
            else if (oaModel is OAScoreBaseModel scoreModel)
            {
                scoreModel.ExecUser = user?.UserSign ?? 0;
                scoreModel.ExecUserName = user?.UserName;
            }
        }

        public string UpdateExcusorData(SelStructTransModel structModel)
        {
            if (structModel != null)
            {
                // A selection that holds no users passes null and so clears the executor.
                SetExcuseUserInfo(structModel.GetChooseUserInfo().FirstOrDefault());
            }
            if (oaModel is OATaskModel task)
                return task.ExecUserName ?? string.Empty;
            // An OA that is neither a task nor a score model gives an empty string.
            return (oaModel as OAScoreBaseModel)?.ExecUserName ?? string.Empty;
        }

        public string UpdateFollowerData(SelStructTransModel structModel)
        {
            if (!(oaModel is OATaskModel task))
                return string.Empty;
            if (structModel != null)
            {
                var user = structModel.GetChooseUserInfo().FirstOrDefault();
                // Only the first chosen user becomes the follower; with none, the sign is 0.
                task.FollowUser = user?.UserSign ?? 0;
                task.FollowUserName = user?.UserName;
            }
            return task.FollowUserName ?? string.Empty;
        }

        /// <summary>
        /// The copy recipients (send range); returns the range text.
        /// </summary>
        public string UpdateOAWriteCCInfo(SelStructTransModel structModel)
        {
            if (structModel != null)
            {
                // GetCCUsersList returns the range text and the copy list together; null parts
                // become an empty list and empty text.
                var (showString, ccList) = structModel.GetCCUsersList();
                oaModel.CCUsers = ccList ?? new List<CCUserModel>();
                oaModel.RangeDesc = showString ?? string.Empty;
            }
            // Without a selection, returns the current RangeDesc, which can be null.
            return oaModel.RangeDesc;
        }

        /// <summary>
        /// Adds the chosen users to the @ list and returns the text to insert ("@name ").
        /// </summary>
        public string UpdateOAWriteATInfo(SelStructTransModel structModel)
        {
            var ats = structModel?.GetATListModel() ?? new List<AtModel>();
            var text = string.Empty;
            foreach (var at in ats)
            {
                // Users already present by AtKey are not added again, yet the returned text names
                // every chosen user. Choosing the same user twice keeps one entry but returns its
                // "@name " both times.
                if (!AtList.Any(c => c.AtKey == at.AtKey))
                {
                    AtList.Add(at);
                }
                text += $"@{at.Name} ";
            }
            return text;
        }

        #endregion

        #region 任务

        public void UpdateTaskFinishedTime(string timeStr)
        {
            if (!(oaModel is OATaskModel task) || string.IsNullOrEmpty(timeStr))
                return;
            // Only the exact "yyyy.MM.dd HH:mm" form is accepted; text in any other form, such as
            // one with seconds, leaves FinishDate unchanged.
            if (DateTime.TryParseExact(timeStr, "yyyy.MM.dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var time))
            {
                task.FinishDate = time;
            }
        }

        /// <summary>
        /// The reminders of a task from the chosen notice items; returns their text.
        /// </summary>
        public string UpdateTaskRemindInfo(List<OANoticeItemModel> items)
        {
            if (!(oaModel is OATaskModel task))
                return string.Empty;
            if (items != null)
            {
                // Only ticked items count. Ticking none replaces the reminder with empty text and
                // no items, while a null list keeps the current reminder.
                var chosen = items.Where(c => c.IsSel).ToList();
                task.TimerRemind = new TimerRemindModel
                {
                    TimerDesc = string.Join("、", chosen.Select(c => c.Title)),
                    Items = chosen.Select(c => new RemindTimeItemModel { TimerType = c.TimeType, Minute = c.Minutes }).ToList()
                };
            }
            return task.TimerRemind?.TimerDesc ?? string.Empty;
        }

        #endregion

        #region 页面

        public string GetCreateSuccessNotice()
        {
            // Any reply, None included, gets the commit notice; new orders get the create notice.
            return IsReply ? AppResource.Commit_Sucessful : AppResource.Create_Success_Notice;
        }

        public string ConentCellPlaceHolder()
        {
            switch (ReplyType)
            {
                case OAReplyTypeEnum.ApproveAgree:
                    return AppResource.PleaseFillInTheDescription_Optional;
                case OAReplyTypeEnum.ApproveDisagree:
                    return AppResource.PleaseFillInTheRejectionReason_Required;
                case OAReplyTypeEnum.CreateOrder:
                    // A new journal prompts for today's work; other new orders get the generic
                    // prompt.
                    return oaModel.OrderType == OAOrderType.Journal ? AppResource.Log_Today_Work : AppResource.Please_Input;
                default:
                    return AppResource.Let_Me_Say;
            }
        }

        public List<OAWriteBottomItemModel> GetBottomNavList()
        {
            var list = new List<OAWriteBottomItemModel>
            {
                new OAWriteBottomItemModel(OAWriteBottomItemEnum.Image, "oawrite_image.png", "oawrite_image_sel.png"),
                new OAWriteBottomItemModel(OAWriteBottomItemEnum.Recoder, "oawrite_voice.png", "oawrite_voice_sel.png"),
                new OAWriteBottomItemModel(OAWriteBottomItemEnum.At, "oawrite_at.png", "oawrite_at_sel.png"),
            };
            // The tools board (customer, contact, project, file) is offered only when writing a
            // new order.
            if (!IsReply)
            {
                list.Add(new OAWriteBottomItemModel(OAWriteBottomItemEnum.Tools, "oawrite_add.png", "oawrite_add_sel.png") { TemplateName = "DownBoardControl" });
            }
            return list;
        }

        public List<OAWriteBottomItemModel> GetBottomBoardList()
        {
            return new List<OAWriteBottomItemModel>
            {
                new OAWriteBottomItemModel(OAWriteBottomItemEnum.Custom, "oawrite_customer.png", AppResource.Customer),
                new OAWriteBottomItemModel(OAWriteBottomItemEnum.Contact, "oawrite_contact.png", AppResource.Contact),
                new OAWriteBottomItemModel(OAWriteBottomItemEnum.Project, "oawrite_project.png", AppResource.Project),
                new OAWriteBottomItemModel(OAWriteBottomItemEnum.File, "oawrite_file.png", AppResource.File),
            };
        }

        /// <summary>
        /// The cell templates of the write page, one list per section.
        /// </summary>
        public List<List<string>> GetTableCells()
        {
            var cells = new List<List<string>>();
            // The first section is the text area: three cells for a new journal, one otherwise.
            if (!IsReply && oaModel.OrderType == OAOrderType.Journal)
            {
                cells.Add(new List<string> { "OAWrite_WriteCell1", "OAWrite_WriteCell2", "OAWrite_WriteCell3" });
            }
            else
            {
                cells.Add(new List<string> { "OAWrite_WriteCell1" });
            }
            if (hadGetTemplateData)
            {
                cells.Add(new List<string> { "OAWrite_TemplateCell" });
            }

            var attach = new List<string>();
            if (ChoosedImageList != null && ChoosedImageList.Count > 0)
                attach.Add("OAWrite_AddImage");
            if (AudioRecorderAttach() != null)
                attach.Add("OAWrite_AduioRecorder");
            if (GetDynamicCellModelList().Count > 0)
                attach.Add("OAWrite_ProjectTemplateCell");
            // A new order always offers location; a reply shows it only once one is set. A reply
            // with no pictures, recording, dynamic items or location gets no attachment section at
            // all.
            if (!IsReply || LocationAttach() != null)
                attach.Add("OAWrite_Location");
            if (attach.Count > 0)
                cells.Add(attach);

            if (IsReply)
            {
                if (ReplyType == OAReplyTypeEnum.JournalScore)
                    cells.Add(new List<string> { "OAWrite_Score_Image" });
                // && binds tighter than ||, so the next-approver cell shows for Agree only with
                // FroceShowNextApprover, and for every transfer.
                if (ReplyType == OAReplyTypeEnum.ApproveAgree && FroceShowNextApprover || ReplyType == OAReplyTypeEnum.ApproveTransfer)
                    cells.Add(new List<string> { "OAWrite_NextApprovelCell" });
                if (ReplyType == OAReplyTypeEnum.ApproveAgree && isShowSelNextApproveUsers)
                    cells.Add(new List<string> { "OAWrite_NextSectionApprovelCell" });
                // Replies end here; the people and send sections below are for new orders only.
                return cells;
            }

            // the out-sign page (OAOutSignPage) shows its map first and picks the visited customer, contact and project
            if (oaModel.OrderType == OAOrderType.Out_Sign)
            {
                // Inserted at index 0 so the map comes before the text section.
                cells.Insert(0, new List<string> { "OAWrite_MapViewCell" });
                cells.Add(new List<string> { "OAWrite_CustomerCell", "OAWrite_ContactCell", "OAWrite_ProjectCell" });
            }

            switch (oaModel)
            {
                case OAApproveModel _:
                    cells.Add(new List<string> { "OAWrite_ApprovelerCell" });
                    break;
                case OATaskModel _:
                    cells.Add(new List<string> { "OAWrite_Task_User", "OAWrite_Task_Status" });
                    break;
                case OATodoModel _:
                    cells.Add(new List<string> { "OAWrite_Todo_User" });
                    break;
            }
            if (CheckHaveScorer())
            {
                cells.Add(new List<string> { "OAWrite_ScorerCell" });
            }
            if (!(oaModel is OATodoModel))
            {
                cells.Add(new List<string> { "OAWrite_SendCell" });
            }
            return cells;
        }

        #endregion

        #region 发送

        /// <summary>
        /// Puts the texts and the @ users into the model being sent.
        /// </summary>
        public void BackContentToPost()
        {
            string content = ContentRich ?? string.Empty;
            // A new journal joins its three texts with newlines, labelling each and skipping empty
            // ones, so filling only today and experience gives two lines. Everything else sends
            // ContentRich alone.
            if (!IsReply && oaModel.OrderType == OAOrderType.Journal)
            {
                var parts = new List<string>();
                if (!string.IsNullOrEmpty(ContentRich)) parts.Add($"{AppResource.Log_Today_Work}:{ContentRich}");
                if (!string.IsNullOrEmpty(ContentRich2)) parts.Add($"{AppResource.Log_Tomorrow_Plan}:{ContentRich2}");
                if (!string.IsNullOrEmpty(ContentRich3)) parts.Add($"{AppResource.Log_Experience}:{ContentRich3}");
                content = string.Join("\n", parts);
            }
            if (IsReply)
            {
                replyModel.Content = content;
                // ToList copies the @ list, so later edits to AtList do not reach the sent model.
                replyModel.At = AtList.ToList();
            }
            else
            {
                oaModel.Content = content;
                oaModel.At = AtList.ToList();
            }
        }

        /// <summary>
        /// Puts the page's choices (importance, urgency, device) into the model being sent.
        /// </summary>
        public void DataFolder()
        {
            if (oaModel is OATaskModel task)
            {
                // Important and Urgent map to the task's top importance and high priority;
                // otherwise both are normal.
                task.Importance = Important ? OAImportance.H1 : OAImportance.Normal;
                task.Priority = Urgent ? Priority.High : Priority.Normal;
            }
            else if (oaModel is OATodoModel todo)
            {
                todo.Important = Important;
            }
            // Device info is set here only for new orders; replies get it in
            // ConfigCommentPostInfoData.
            if (!IsReply)
            {
                oaModel.DeviceType = AppSettingService.GetDeviceType();
                oaModel.DeviceName = AppSettingService.GetDeviceName();
                // ProjectCode becomes FormID only when no FormID is set.
                if (string.IsNullOrEmpty(oaModel.FormID) && !string.IsNullOrEmpty(ProjectCode))
                {
                    oaModel.FormID = ProjectCode;
                }
            }
        }

        /// <summary>
        /// Whether everything required is filled, and otherwise what is missing.
        /// </summary>
        public (bool, string) CheckMustInput()
        {
            // Reads the content that BackContentToPost stored, so BackContentToPost must run
            // first.
            string content = IsReply ? replyModel.Content : oaModel.Content;
            // Chosen pictures count as attachments even though they only join the attachment list
            // after upload.
            bool hasAttach = CurrentAttachments().Count > 0 || (ChoosedImageList?.Count ?? 0) > 0;
            // A refusal needs a written reason; attachments do not replace it.
            if (ReplyType == OAReplyTypeEnum.ApproveDisagree)
            {
                if (string.IsNullOrWhiteSpace(content))
                    return (false, AppResource.PleaseFillInTheRejectionReason_Required);
                return (true, string.Empty);
            }
            // Agree, transfer and score replies need nothing more.
            if (ReplyType == OAReplyTypeEnum.ApproveAgree || ReplyType == OAReplyTypeEnum.ApproveTransfer || ReplyType == OAReplyTypeEnum.JournalScore)
            {
                return (true, string.Empty);
            }
            // Everything else needs text or at least one attachment.
            if (string.IsNullOrWhiteSpace(content) && !hasAttach)
            {
                return (false, AppResource.Please_Input_Must);
            }
            if (!IsReply)
            {
                // For new orders the checks run approver, executor, scorer in that order and
                // report the first one missing.
                if (oaModel is OAApproveModel approve && (approve.CurrApproveUser == null || approve.CurrApproveUser.Count == 0))
                    return (false, AppResource.Please_Choose + AppResource.Approvaler);
                if (oaModel is OATaskModel task && task.ExecUser == 0)
                    return (false, AppResource.Please_Choose + AppResource.Excutor);
                // The cast holds because CheckHaveScorer has just tested the type.
                if (CheckHaveScorer() && ((OAScoreBaseModel)oaModel).ExecUser == 0)
                    return (false, AppResource.Please_Choose + AppResource.Scorer);
            }
            return (true, string.Empty);
        }

        /// <summary>
        /// Fills the reply with the OA it answers and the sending device.
        /// </summary>
        public void ConfigCommentPostInfoData()
        {
            if (replyModel == null)
                return;
            // Copies the OA's identifying fields as they are at send time, which may differ from
            // when ReplyType was set.
            replyModel.OrderType = oaModel.OrderType;
            replyModel.DocEntry = oaModel.DocEntry;
            replyModel.FormID = oaModel.FormID;
            replyModel.TemplateID = oaModel.TemplateID;
            replyModel.OrderCreateUser = oaModel.UserSign;
            replyModel.DeviceType = AppSettingService.GetDeviceType();
            replyModel.DeviceName = AppSettingService.GetDeviceName();
            // CompanyID 0 means the current company, as in Company().
            replyModel.CompanyID = CompanyID == 0 ? EnvironmentService.CompanyID : CompanyID;
            if (oaModel is OAApproveModel approve)
            {
                replyModel.ApproveID = approve.ApproveID;
            }
        }

        /// <summary>
        /// Marks the sent reply as the login user's, so lists can show it at once.
        /// </summary>
        public void UpdateCommentModelSelf(CommentDBModel comment)
        {
            if (comment == null)
                return;
            // Uses the synchronous company lookup. Without a company or login user, the sign
            // becomes 0 and the name and picture become null.
            var loginUser = GetCompanyModel()?.LoginUser;
            comment.UserSign = loginUser?.UserSign ?? 0;
            comment.UserName = loginUser?.UserName;
            comment.UserImgFullUrl = loginUser?.IconUrl;
            comment.CreateDate = DateTime.Now;
        }

        /// <summary>
        /// The reply that agrees to or refuses an approval (batch approval).
        /// </summary>
        public static ApproveCommentModel GetApprovelAgreeOrRefusePostParams(CompanyModel company, OAApproveModel approveModel, bool isAgree)
        {
            // Builds the reply straight from the approval, without content, files or @ users; a
            // null company gives CompanyID 0.
            return new ApproveCommentModel
            {
                ApproveStatus = isAgree ? ApproveStatus.Agree : ApproveStatus.Refused,
                OrderType = approveModel.OrderType,
                DocEntry = approveModel.DocEntry,
                FormID = approveModel.FormID,
                TemplateID = approveModel.TemplateID,
                ApproveID = approveModel.ApproveID,
                OrderCreateUser = approveModel.UserSign,
                CompanyID = company?.ID ?? 0,
                DeviceType = AppSettingService.GetDeviceType(),
                DeviceName = AppSettingService.GetDeviceName(),
                Files = new List<AttachmentItemModel>(),
                At = new List<AtModel>()
            };
        }

        #endregion
    }
}
