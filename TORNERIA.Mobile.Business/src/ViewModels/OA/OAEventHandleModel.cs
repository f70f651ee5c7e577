/*
 * Keeps two parallel lists for an OA view: _originalData holds the documents, and _contentArray
 * holds, at the same index, the cell group built from each one. Every cell command finds its
 * document by DocEntry and OrderType, then calls OAService or opens a page or dialog. It changes
 * the document in place, rebuilds its group through UpdateCellWithOABaseModel and publishes
 * OAUpdateEvent. Other instances that called AddUpdateNotice apply the same change on the UI
 * thread, and Destroy removes the subscription. The company comes from _paramsModel when present;
 * otherwise it is loaded by EnvironmentService.CompanyID.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Prism.Events;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.Follow.DB;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.Approve;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.MessageEvent.OA;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OA
{
    /// <summary>
    /// Base of the OA list, detail and comment view models: holds the list parameters and rows,
    /// answers the commands of the OA cells (comment, like, more, short comments, images, files,
    /// location, designed documents) and keeps the other open lists in step through OAUpdateEvent.
    /// </summary>
    public class OAEventHandleModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Source of the company used for requests and image addresses; when it is null,
        /// CurCompanyAsync loads the company and image addresses come out empty.
        /// </summary>
        protected OAListParamsModel _paramsModel;
        /// <summary>
        /// One group per document, in the order of _originalData.
        /// </summary>
        protected ObservableCollection<SAPGroupArrayModel> _contentArray;
        /// <summary>
        /// Must stay aligned with _contentArray: every insert, removal or replacement here is
        /// mirrored there at the same index.
        /// </summary>
        protected List<OABaseModel> _originalData;
        /// <summary>
        /// Null when the one-argument constructor is used; the dialog-based actions then return
        /// without doing anything.
        /// </summary>
        protected IDialogService _dialogService;
        /// <summary>
        /// When null, this model neither publishes nor receives update notices.
        /// </summary>
        protected IEventAggregator _eventAggregator;
        protected FileManagerService _fileService;
        /// <summary>
        /// Prevents a second subscription, which would make every notice update this list twice.
        /// </summary>
        bool _isUpdateNoticeAdded;

        /// <summary>
        /// Leaves the dialog, event and file services null; the field comments say what that turns
        /// off.
        /// </summary>
        public OAEventHandleModel(INavigationService navigationService) : base(navigationService)
        {
        }

        public OAEventHandleModel(INavigationService navigationService, IDialogService dialogService, IEventAggregator eventAggregator, FileManagerService fileService) : base(navigationService)
        {
            _dialogService = dialogService;
            _eventAggregator = eventAggregator;
            _fileService = fileService;
        }

        /// <summary>
        /// The list is always _contentArray; setting the property only tells the view to read it
        /// again.
        /// </summary>
        public ObservableCollection<SAPGroupArrayModel> ContentArray
        {
            get => _contentArray;
            // The assigned value, usually null, is discarded; only the change notice matters.
            set => RaisePropertyChanged(nameof(ContentArray));
        }

        /// <summary>
        /// Empty in this class; virtual so that a derived model can load its rows.
        /// </summary>
        public virtual void StartWebRequest(bool isGetNew = false)
        {
        }

        #region 数据
        /// <summary>
        /// Builds one document's group from OACellModel.ChangeOAModel, passing each cell through
        /// BatchApproveHandleBeforeStore before adding it; the group title is always empty.
        /// </summary>
        protected SAPGroupArrayModel GetGroupArrayWithOABaseModel(OABaseModel baseModel, bool isDetailPage)
        {
            var groupArray = new SAPGroupArrayModel() { GroupTitle = "" };
            foreach (var cell in OACellModel.ChangeOAModel(baseModel, isDetailPage))
            {
                BatchApproveHandleBeforeStore(cell);
                groupArray.Add(cell);
            }
            return groupArray;
        }

        /// <summary>
        /// Called for every cell before it is stored, so a list can mark cells for batch approval.
        /// </summary>
        protected virtual void BatchApproveHandleBeforeStore(OACellModel cellModel)
        {
        }

        /// <summary>
        /// Returns the first document with the cell's DocEntry and OrderType; both must match, so
        /// equal DocEntry values of different order types stay apart.
        /// </summary>
        public virtual OABaseModel FindOriginalCellData(OACellModel curModel)
        {
            if (curModel == null || _originalData == null)
            {
                return null;
            }
            return _originalData.FirstOrDefault(t => t.DocEntry == curModel.DocEntry && t.OrderType == curModel.OrderType);
        }

        /// <summary>
        /// The document holding a comment with this code, and the cell it shows in.
        /// </summary>
        protected virtual (OABaseModel, OACellModel) FindOriginalCellDataWithShortModel(CommentShortModel shortModel)
        {
            if (_contentArray == null)
            {
                return (null, null);
            }
            // Walks every cell of every group and checks the document behind it for a long or
            // short comment with the given code; the first hit is returned with the cell that led
            // to it.
            foreach (var group in _contentArray)
            {
                foreach (var cell in group.OfType<OACellModel>())
                {
                    var baseModel = FindOriginalCellData(cell);
                    if (baseModel == null)
                    {
                        continue;
                    }
                    if ((baseModel.Comments?.Any(c => c.Code == shortModel.Code) ?? false) ||
                        (baseModel.ShortComments?.Any(c => c.Code == shortModel.Code) ?? false))
                    {
                        return (baseModel, cell);
                    }
                }
            }
            return (null, null);
        }

        /// <summary>
        /// Replaces, removes or inserts the document's group; the group index is the document's
        /// index in _originalData.
        /// </summary>
        public virtual void UpdateCellWithOABaseModel(OABaseModel baseModel, bool isDeleteCurModel = false, bool isAddCurModel = false, bool isLoadAll = false)
        {
            // Nothing happens unless the document, the cell list and the document list all exist.
            if (baseModel == null || _contentArray == null || _originalData == null)
            {
                return;
            }
            // A new document goes to the top of both lists; the method returns early because there
            // is nothing to look up.
            if (isAddCurModel)
            {
                _originalData.Insert(0, baseModel);
                _contentArray.Insert(0, GetGroupArrayWithOABaseModel(baseModel, false));
                ContentArray = null;
                return;
            }
            // Example: with documents [A, B, C] and B updated, index is 1 and only group 1 is
            // rebuilt.
            var index = _originalData.FindIndex(t => t.DocEntry == baseModel.DocEntry && t.OrderType == baseModel.OrderType);
            // A document this list does not hold, or an index beyond the groups, leaves everything
            // unchanged, so notices about other documents are ignored.
            if (index < 0 || index >= _contentArray.Count)
            {
                return;
            }
            if (isDeleteCurModel)
            {
                // Removing from both lists at the same index keeps them aligned for later lookups.
                _originalData.RemoveAt(index);
                _contentArray.RemoveAt(index);
            }
            else
            {
                // The new instance replaces the old one, so later lookups return it.
                _originalData[index] = baseModel;
                _contentArray[index] = GetGroupArrayWithOABaseModel(baseModel, false);
            }
            // Tells the view to read the list again after the change.
            ContentArray = null;
        }

        protected virtual void deleteIKnowCell(OABaseModel baseModel)
        {
            // Removes the document's group here only; unlike DeleteAction it publishes nothing, so
            // other lists keep the document.
            UpdateCellWithOABaseModel(baseModel, true);
        }

        /// <summary>
        /// The full-size addresses of the images of the document the attachment belongs to, and
        /// the attachment's place among them.
        /// </summary>
        protected virtual (List<string>, int) GetOADetailPageImageList(AttachmentItemModel bModel) => DocumentImageList(bModel);

        private (List<string>, int) DocumentImageList(AttachmentItemModel bModel)
        {
            var imgList = new List<string>();
            var index = 0;
            // FindOriginalCellData gets no cell here, so the document normally comes from the
            // fallback: the first document in _originalData whose Attachments contain this
            // attachment.
            var baseModel = FindOriginalCellData(null) ?? _originalData?.FirstOrDefault(t => t.Attachments != null && t.Attachments.Contains(bModel));
            // Only image attachments are shown; when no document holds the attachment, the list is
            // that attachment alone.
            var images = baseModel?.Attachments?.Where(t => t.MediaType == IMMediaType.Image).ToList() ?? new List<AttachmentItemModel> { bModel };
            foreach (var item in images)
            {
                // The start index is the position of the tapped image, matched by reference or by
                // an equal non-empty FileID; for example, images [x, y, z] with y tapped give 1.
                if (item == bModel || (item.FileID == bModel.FileID && !string.IsNullOrEmpty(item.FileID)))
                {
                    index = imgList.Count;
                }
                // Without a company the address is empty, but the entry is still added so that
                // indexes stay in step with the images.
                var imgUrl = _paramsModel?.Company != null ? OAService.GetAttachURLWithFileID(_paramsModel.Company, item.FileID) : null;
                // Every "-s" in the address is removed, not only a trailing one.
                imgList.Add((imgUrl ?? "").Replace("-s", ""));
            }
            return (imgList, index);
        }
        #endregion

        #region 更新通知
        /// <summary>
        /// Tells the other open OA lists that a document changed; BaseName "DeleteOAAction" means
        /// it is gone.
        /// </summary>
        protected void PushUpdateNotice(OABaseModel baseModel)
        {
            // If this model has subscribed too, it receives its own notice: a replace then runs a
            // second time, and for a delete the second lookup finds nothing.
            _eventAggregator?.GetEvent<OAUpdateEvent>().Publish(baseModel);
        }

        protected void AddUpdateNotice()
        {
            // Without an aggregator nothing can be received, and a second call does not subscribe
            // again.
            if (_eventAggregator == null || _isUpdateNoticeAdded)
            {
                return;
            }
            _isUpdateNoticeAdded = true;
            // UIThread makes the handler run on the UI thread, where the collection bound to the
            // view may be changed.
            _eventAggregator.GetEvent<OAUpdateEvent>().Subscribe(OAUpdateNotice, ThreadOption.UIThread);
        }

        void OAUpdateNotice(object parameters)
        {
            // Payloads other than a document are ignored. A notice only replaces or removes, never
            // inserts, so a list that lacks the document stays as it is.
            if (parameters is OABaseModel baseModel)
            {
                UpdateCellWithOABaseModel(baseModel, baseModel.BaseName == "DeleteOAAction");
            }
        }

        public override void Destroy()
        {
            // Unsubscribing before the base teardown stops notices from reaching a destroyed
            // model; it does no harm when nothing was subscribed.
            _eventAggregator?.GetEvent<OAUpdateEvent>().Unsubscribe(OAUpdateNotice);
            base.Destroy();
        }
        #endregion

        #region 评论
        /// <summary>
        /// Opens the reply editor; a reply to a comment names its writer. The edited document comes
        /// back as the new state, a comment is added to the document.
        /// </summary>
        protected void GoToComment(OABaseModel baseModel, OADetailCommentModel commentModel, string title)
        {
            // commentModel is null for a comment on the document itself.
            GoToReplyPage(baseModel, OAReplyTypeEnum.Comment, title, commentModel);
        }

        async void GoToReplyPage(OABaseModel baseModel, OAReplyTypeEnum replyType, string title, CommentDBModel baseComment = null)
        {
            // CompanyID is 0 when no company is known.
            var writeModel = new OAWriteModel(baseModel) { Title = title, CompanyID = _paramsModel?.Company?.ID ?? 0, ReplyType = replyType };
            // A reply to a comment records that comment's code and its writer's sign and name as
            // the base of the reply.
            if (baseComment != null)
            {
                writeModel.replyModel.BaseCode = baseComment.Code;
                writeModel.replyModel.BaseUserSign = baseComment.UserSign;
                writeModel.replyModel.BaseUserName = baseComment.UserName;
            }
            await AsyncNavigatonTo("OAReplyPage", writeModel, false, false, true, t =>
            {
                // A returned document replaces the list's copy and is published; a returned
                // comment is added to the document captured here.
                if (t is OABaseModel newModel)
                {
                    UpdateCellWithOABaseModel(newModel, false, false, true);
                    PushUpdateNotice(newModel);
                }
                else if (t is CommentDBModel comment)
                {
                    AddCommentToModel(baseModel, comment);
                }
            });
        }

        void AddCommentToModel(OABaseModel baseModel, CommentDBModel comment)
        {
            // Comments may be null on a document that has none, so the list is created before the
            // first insert.
            if (baseModel.Comments == null)
            {
                baseModel.Comments = new List<CommentDBModel>();
            }
            // Newest first; ReplyCount grows with each added comment, then the group is rebuilt
            // and the change published.
            baseModel.Comments.Insert(0, comment);
            baseModel.ReplyCount++;
            UpdateCellWithOABaseModel(baseModel, false, false, true);
            PushUpdateNotice(baseModel);
        }

        /// <summary>
        /// The footer's comment: an approver may agree, refuse or transfer, a scorer may score,
        /// everyone may comment.
        /// </summary>
        public Command CellFooterCommentCommand => new Command(async t =>
        {
            // The tapped cell must belong to a document of this list.
            var baseModel = FindOriginalCellData(t as OACellModel);
            if (baseModel == null)
            {
                return;
            }
            var company = await CurCompanyAsync();
            // With no logged-in user the sign is 0.
            var userSign = company?.LoginUser == null ? 0 : company.LoginUser.UserSign;
            var config = new Acr.UserDialogs.ActionSheetConfig();
            var hasChoice = false;
            // The approve actions appear only when IsApprover accepts the current user and the
            // status is NotStart or Approval.
            if (baseModel is OAApproveModel approveModel && OAGeneralMethodModel.IsApprover(approveModel, userSign)
                && (approveModel.ApproveStatus == ApproveStatus.NotStart || approveModel.ApproveStatus == ApproveStatus.Approval))
            {
                config.Add(AppResource.Agree, () => GoToReplyPage(baseModel, OAReplyTypeEnum.ApproveAgree, AppResource.Agree));
                config.Add(AppResource.Refuse, () => GoToReplyPage(baseModel, OAReplyTypeEnum.ApproveDisagree, AppResource.Refuse));
                config.Add("Transfer", () => GoToReplyPage(baseModel, OAReplyTypeEnum.ApproveTransfer, "Transfer"));
                hasChoice = true;
            }
            else if (baseModel is OAJournalModel journalModel && journalModel.ExecUser == userSign)
            {
                config.Add(AppResource.Score, () => GoToReplyPage(baseModel, OAReplyTypeEnum.JournalScore, AppResource.Score));
                hasChoice = true;
            }
            // With no extra action, the comment editor opens directly and no sheet is shown.
            if (!hasChoice)
            {
                GoToComment(baseModel, null, AppResource.Comment);
                return;
            }
            // Comment is always offered last, before Cancel.
            config.Add(AppResource.Comment, () => GoToComment(baseModel, null, AppResource.Comment));
            config.SetCancel(AppResource.Cancel);
            Acr.UserDialogs.UserDialogs.Instance.ActionSheet(config);
        });

        /// <summary>
        /// A tap on a short comment: one's own is offered for deletion, another's gets a reply.
        /// </summary>
        public Command CellShortCommentCommand => new Command(async t =>
        {
            var cell = t as OACellModel;
            // Cells without a short comment are ignored.
            if (cell?.ShortCommentModel == null)
            {
                return;
            }
            var company = await CurCompanyAsync();
            // A tap on one's own short comment goes to deletion, which asks for confirmation.
            if (company?.LoginUser != null && cell.ShortCommentModel.UserSign == company.LoginUser.UserSign)
            {
                DeleteShortComment(cell);
                return;
            }
            var baseModel = FindOriginalCellData(cell);
            // A reply needs both the document and the dialog service.
            if (baseModel == null || _dialogService == null)
            {
                return;
            }
            // The dialog receives the person being replied to and empty text.
            var shortModel = new CommentShortModel()
            {
                BaseUserSign = cell.ShortCommentModel.UserSign,
                BaseUserName = cell.ShortCommentModel.UserName,
                Content = ""
            };
            var parameters = new DialogParameters { { "CommentShortModel", shortModel } };
            _dialogService.ShowDialog("OAShortReplyPage", parameters, async result =>
            {
                // The dialog returns a status and the edited model as a tuple under the same key.
                if (result?.Parameters == null || !result.Parameters.ContainsKey("CommentShortModel"))
                {
                    return;
                }
                var (status, model) = result.Parameters.GetValue<(int, CommentShortModel)>("CommentShortModel");
                // 2 is send; closing and the mention button leave the comment unsent.
                if (status != 2 || string.IsNullOrEmpty(model?.Content))
                {
                    return;
                }
                // The reply is built through an OAWriteModel for the document, with the company's
                // ID or 0.
                var writeModel = new OAWriteModel(baseModel) { CompanyID = company?.ID ?? 0, ReplyType = OAReplyTypeEnum.Comment };
                var comment = writeModel.replyModel;
                comment.Content = model.Content;
                // The mention list from the dialog replaces the default only when it is not null.
                comment.At = model.At ?? comment.At;
                // The tapped short comment's code becomes the base of the reply.
                comment.BaseCode = cell.ShortCommentModel.Code;
                comment.BaseUserSign = model.BaseUserSign;
                comment.BaseUserName = model.BaseUserName;
                writeModel.ConfigCommentPostInfoData();
                var (isSucc, codeResult) = await OAService.AddOaComment(company, comment);
                // Only a successful post takes the server's code and reaches the local document;
                // on failure nothing changes here.
                if (isSucc)
                {
                    comment.Code = codeResult.Result;
                    writeModel.UpdateCommentModelSelf(comment);
                    AddCommentToModel(baseModel, comment);
                }
            });
        });

        /// <summary>
        /// Asks first; after the server deletes the comment it leaves the document here too.
        /// </summary>
        protected async void DeleteShortComment(OACellModel inputModel)
        {
            // A cell without a comment code returns before asking.
            var code = inputModel?.ShortCommentModel?.Code ?? 0;
            if (code == 0 || !await ToastHelper.ConfirmAsync(AppResource.Delete))
            {
                return;
            }
            // The document is found by searching every cell for the comment code.
            var (baseModel, _) = FindOriginalCellDataWithShortModel(inputModel.ShortCommentModel);
            if (baseModel == null)
            {
                return;
            }
            var company = await CurCompanyAsync();
            // The local copy changes only after the server has deleted the comment.
            if (!await OAService.OADeleteComment(company, baseModel.DocEntry, code))
            {
                return;
            }
            ToastHelper.ShowToastMessage(AppResource.Delete_Success);
            // The code is removed from both comment lists, since it may sit in either one.
            baseModel.Comments?.RemoveAll(c => c.Code == code);
            baseModel.ShortComments?.RemoveAll(c => c.Code == code);
            // ReplyCount drops by one but never below 0; for example, 0 stays 0 and 3 becomes 2.
            baseModel.ReplyCount = System.Math.Max(0, baseModel.ReplyCount - 1);
            UpdateCellWithOABaseModel(baseModel, false, false, true);
            PushUpdateNotice(baseModel);
        }
        #endregion

        #region 点赞、更多
        public Command CellFooterPraiseCommand => new Command(async t =>
        {
            // Cells without a document are ignored.
            var baseModel = FindOriginalCellData(t as OACellModel);
            if (baseModel == null)
            {
                return;
            }
            var company = await CurCompanyAsync();
            // The server takes a second like back.
            var isPraise = !baseModel.MePraise;
            // One call both likes and unlikes; on failure nothing changes locally.
            if (!await OAService.OAPraise(company, baseModel))
            {
                return;
            }
            var userSign = company?.LoginUser == null ? 0 : company.LoginUser.UserSign;
            baseModel.MePraise = isPraise;
            baseModel.Praises ??= new List<EntityModel.Business.OA.Follow.Resp.PraiseRespModel>();
            // The user's own entries are dropped first so that a like never appears twice, then
            // one is added back at the top when liking.
            baseModel.Praises.RemoveAll(p => p.UserSign == userSign);
            if (isPraise)
            {
                baseModel.Praises.Insert(0, new EntityModel.Business.OA.Follow.Resp.PraiseRespModel() { UserSign = userSign, UserName = company?.LoginUser?.UserName, CreateDate = System.DateTime.Now });
            }
            // The count is taken from the list; for example, [A, me] unliked gives [A] and a count
            // of 1.
            baseModel.PraiseCount = baseModel.Praises.Count;
            UpdateCellWithOABaseModel(baseModel, false, false, true);
            PushUpdateNotice(baseModel);
        });

        /// <summary>
        /// The "more" dialog lists the actions; new task, follow and delete are carried out here.
        /// </summary>
        public Command CellFooterMoreCommand => new Command(t =>
        {
            var baseModel = FindOriginalCellData(t as OACellModel);
            // Needs both the document and the dialog service.
            if (baseModel == null || _dialogService == null)
            {
                return;
            }
            var parameters = new DialogParameters { { "OABaseModel", baseModel } };
            _dialogService.ShowDialog("OAFooterMorePage", parameters, result =>
            {
                // The chosen action comes back as a CommonTitleContentModel under the key
                // "DialogParameters"; a null model ends here.
                var model = result?.Parameters?.GetValue<CommonTitleContentModel>("DialogParameters");
                if (model == null)
                {
                    return;
                }
                // Only indexes 1, 5 and 6 act here; any other index is left alone.
                switch (model.Index)
                {
                    case 1:
                        NewTaskAction(baseModel);
                        break;
                    case 5:
                        ConcernAction(baseModel);
                        break;
                    case 6:
                        DeleteAction(baseModel);
                        break;
                }
            });
        });

        /// <summary>
        /// A new task that starts from the item's text.
        /// </summary>
        async void NewTaskAction(OABaseModel baseModel)
        {
            // The new task copies the document's Content and links back to it through a BaseEntry
            // set to its DocEntry.
            var taskModel = new OAWriteModel(new OATaskModel { OrderType = OAOrderType.Task, Content = baseModel.Content, BaseEntry = baseModel.DocEntry })
            {
                Title = AppResource.CreateTask,
                CompanyID = _paramsModel?.Company?.ID ?? 0
            };
            // The list is not updated with the task afterwards.
            await AsyncNavigatonTo("OAWritePage", taskModel);
        }

        async void ConcernAction(OABaseModel baseModel)
        {
            var company = await CurCompanyAsync();
            // ObjType carries the document's OrderType as its integer value.
            var concernModel = new ConcernModel()
            {
                ObjType = (int)baseModel.OrderType,
                DocEntry = baseModel.DocEntry,
                FormID = baseModel.FormID,
                TemplateID = baseModel.TemplateID
            };
            // The request asks for the opposite of the current state: 1 to follow, 0 to stop
            // following.
            var isConcern = !baseModel.MeConcern;
            (bool isSuccess, _) = await OAService.OAConcern(company, isConcern ? 1 : 0, concernModel);
            // Only on success does the flag change, followed by a toast, a rebuild and a notice.
            if (isSuccess)
            {
                baseModel.MeConcern = isConcern;
                ToastHelper.ShowToastMessage(isConcern ? AppResource.Concern_Success : AppResource.Cancel_Concern_Success);
                UpdateCellWithOABaseModel(baseModel, false, false, true);
                PushUpdateNotice(baseModel);
            }
        }

        async void DeleteAction(OABaseModel baseModel)
        {
            // Deletion always asks for confirmation first.
            if (!await ToastHelper.ConfirmAsync(AppResource.Delete))
            {
                return;
            }
            var company = await CurCompanyAsync();
            // If the server refuses, the document stays in the list.
            if (!await OAService.OADelete(company, baseModel))
            {
                return;
            }
            // This mark must be set before publishing, because OAUpdateNotice removes a document
            // with this BaseName instead of replacing it.
            baseModel.BaseName = "DeleteOAAction";
            UpdateCellWithOABaseModel(baseModel, true);
            PushUpdateNotice(baseModel);
        }

        #endregion

        #region 附件
        public Command CellImageShowCommand => new Command(async t =>
        {
            // Accepts either an attachment or a cell that carries one.
            var model = t as AttachmentItemModel ?? (t as OACellModel)?.AttachmentModel;
            if (model == null)
            {
                return;
            }
            // A comment's image (BaseRef "code_index") is found by the page; a document's image (BaseRef its DocEntry) among the document's images.
            var (images, index) = (model.BaseRef ?? "").Contains("_") ? GetOADetailPageImageList(model) : DocumentImageList(model);
            // StartIndex opens the viewer on the tapped image.
            var photoModel = new OAPhotoBrowerModel() { ShowList = images, StartIndex = index, ShowTitleView = true };
            await AsyncNavigatonTo("OAShowImagePage", photoModel, true);
        });

        /// <summary>
        /// Shows a location: the comment's, or the address attachment of the cell.
        /// </summary>
        public Command CellGPSAddressCommand => new Command(async t =>
        {
            // Tries the comment's address first, then the cell's first address attachment, then
            // the parameter itself as an attachment.
            var model = (t as OADetailCommentModel)?.AddressModel ?? (t as OACellModel)?.AddressAttachments?.FirstOrDefault() ?? t as AttachmentItemModel;
            if (model == null)
            {
                return;
            }
            await AsyncNavigatonTo("AmapShowLocationPage", model, true);
        });

        public Command FileCellCommand => new Command(async t =>
        {
            var model = t as AttachmentItemModel ?? (t as OACellModel)?.AttachmentModel;
            if (model == null)
            {
                return;
            }
            // The attachment is presented as a knowledge file; a missing FileSize becomes 0.
            var transModel = new KnowledgePageTransModel
            {
                Title = model.FileName,
                CompanyModel = await CurCompanyAsync(),
                AttachmentCode = model.Code,
                FileModel = new EntityModel.Business.KnowledgeBase.DB.FileDBModel()
                {
                    FileName = model.FileName,
                    Remark = model.Content,
                    CreateDate = model.CreateDate,
                    DocumentFileID = model.FileID,
                    FileSize = model.FileSize ?? 0,
                    FileExt = model.FileExt
                }
            };
            await AsyncNavigatonTo("KnowledgeDetailPage", transModel);
        });

        /// <summary>
        /// Opens the designed document a cell shows.
        /// </summary>
        public Command MobileDesignCellCommand => new Command(async t =>
        {
            if (t is OACellModel cell)
            {
                // ProjectCode and FormID both take the cell's FormID, and the page opens in Brows
                // status.
                var paramsModel = new OADesignParamsModel()
                {
                    CompanyModel = await CurCompanyAsync(),
                    ProjectCode = cell.FormID,
                    FormID = cell.FormID,
                    PageStatus = OAMobileDesignPageStatusEnum.Brows,
                    DocEntry = cell.DocEntry.ToString(),
                    // an approval's form is read with its approval data (OADesignEditPageViewModel.GetApprovelData)
                    AssitantData = cell.OrderType == OAOrderType.WorkFlow ? new OAApproveModel { DocEntry = cell.DocEntry } : null
                };
                NavToMobileDesignPage(paramsModel);
            }
        });
        #endregion

        async System.Threading.Tasks.Task<CompanyModel> CurCompanyAsync()
        {
            // The list's company is used first; otherwise the current company is loaded by
            // EnvironmentService.CompanyID on each call.
            return _paramsModel?.Company ?? await CompanyService.GetCompanyAsync(EnvironmentService.CompanyID);
        }
    }
}
