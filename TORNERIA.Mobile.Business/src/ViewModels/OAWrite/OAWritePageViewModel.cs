/*
 * Runs the page for writing an OA document or a reply to one. NavigationTransParams takes an
 * OAWriteModel, fills the title, bottom bars, table cells and editor texts from it, and starts
 * background queries for template fields, the approval template, next-approver rules and a sign-in
 * copy recipient. Each of those queries rebuilds CellItemSource through UpdateTableView when it
 * finishes. Bottom-bar taps, pickers and dialogs write their results into the shared _writeModel
 * and then refresh the table. NavRightBtnAction checks the input, uploads attachments and calls a
 * create or reply service chosen by ReplyType, and DelayBack leaves the page; Destroy keeps a
 * draft unless a publish succeeded.
 */
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Models.Base;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.OA;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TORNERIA.Mobile.Core.Models.Storage;
using System.Threading.Tasks;
using Acr.UserDialogs;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Helpers;
using Plugin.Media.Abstractions;
using TORNERIA.Mobile.Core.Models.Enums;
using System.Linq;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Business.TeamWork.Handler;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.User.Look;
using TORNERIA.Mobile.Core.Services.Mine;
using TORNERIA.Mobile.Core.Services.Config;
using System;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.Enums;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.Business;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Business.WorkFlow;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite
{
    /// <summary>
    /// Subclasses can override OAWriteOKName, OtherNavRightBtnAction and OpenTakePhotoOrAlbum. When
    /// a subclass makes OAWriteOKName return something other than the publish text, the right
    /// navigation button runs OtherNavRightBtnAction instead of publishing.
    /// </summary>
    public class OAWritePageViewModel : SAPCallBackBaseModel
    {
        #region *** Fields ***

        /// <summary>
        /// Number of the editor (1, 2 or 3) that receives @-mention text. It starts at the first
        /// editor, and any value other than 2 or 3 also falls through to the first editor in
        /// ItemSelectedAction.
        /// </summary>
        int foucsIndex = 1;
        /// <summary>
        /// Shared state for the whole page. NavigationTransParams assigns it from the navigation
        /// parameters, almost every property and command reads or writes it, and it holds what is
        /// finally posted. Members that dereference it without a null check throw a
        /// NullReferenceException until it has been assigned.
        /// </summary>
        protected OAWriteModel _writeModel;
        /// <summary>
        /// Holds the service that reports keyboard height changes and that hides the keyboard. The
        /// constructor registers with it straight away.
        /// </summary>
        private KeyboardNoticeService _keyboardService;
        /// <summary>
        /// Last keyboard height reported, used as the bottom margin. Zero means the keyboard is
        /// down, and ScrollViewDidScrollCommand branches on exactly that value.
        /// </summary>
        private int _keyboardHeigh;
        Thickness _bttomViewMargin = new Thickness(0, 0, 0, 0);
        /// <summary>
        /// Loaded once in NavigationTransParams and then passed to the services and picker pages.
        /// Some methods await _writeModel.Company() again instead of using this field.
        /// </summary>
        private CompanyModel _companyModel;
        /// <summary>
        /// The send-range selection returned last time. OAWriteSendRangeAction passes this same
        /// object back to the picker, so earlier recipients come preselected.
        /// </summary>
        private SelStructTransModel _ccTransModel;
        private IDialogService _dialogService;
        /// <summary>
        /// Created lazily on the first recording and then reused for later recordings and for
        /// playback.
        /// </summary>
        private OAAudioRecorderModel _audioRecorderModel;
        private OADatePickerService _datePickerService;

        /// <summary>
        /// Stage list handed to OAApproveSectionUserPage. The page's callback replaces it, so
        /// reopening the page starts from the stages chosen before.
        /// </summary>
        private ObservableCollection<OAApproveSectionStageModel> sectionUserCachInfo
            = new ObservableCollection<OAApproveSectionStageModel>();
        /// <summary>
        /// Keyed by the role string passed to OAWriteApprovelerCommand, such as "Approveler" or
        /// "Scorer". Each value is the picker's selection info from the last time that role was
        /// chosen.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> lastSelInfoDic = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// True only when QueryApproveNeedSelectUser got the answer 2. NavRightBtnAction then
        /// requires next-stage approve users on the reply.
        /// </summary>
        private bool isMustSelNextApproveUsers = false;

        #endregion

        #region *** Constructors ***

        /// <summary>
        /// The keyboard callback is registered here, before any navigation parameters arrive.
        /// Keyboard events can therefore reach KeyboardHeighChanged before _writeModel and
        /// NavCollectionData are set.
        /// </summary>
        public OAWritePageViewModel(INavigationService navigationService, KeyboardNoticeService keyboardNoticeService,
            IDialogService dialogService, OADatePickerService datePickerService) : base(navigationService)
        {
            _keyboardService = keyboardNoticeService;
            _keyboardService.AddKeyboardNotice(KeyboardHeighChanged);
            _dialogService = dialogService;
            _datePickerService = datePickerService;
        }
        #endregion

        #region *** Private Functions ***
        /// <summary>
        /// Entry point from navigation. It runs as async void, so exceptions are not seen by the
        /// caller, and the queries started below run concurrently. Each of those queries refreshes
        /// the table with UpdateTableView when its result arrives.
        /// </summary>
        public override async void NavigationTransParams(object parameters)
        {
            if (parameters is OAWriteModel model)
            {
                _writeModel = model;
                // The company is awaited first, so the subtitle, the bottom lists and the later
                // queries all run with the model already in place. A null company leaves SubTitle
                // null.
                _companyModel = await _writeModel.Company();
                Title = _writeModel.Title;
                SubTitle = _companyModel?.Name;
                // Passes the view model's finish-time text to the model. That text is empty until
                // a date is chosen through OAWriteChooseDateTimeCommand.
                _writeModel.UpdateTaskFinishedTime(OAWriteTaskFinishedTime);
                NavCollectionData = _writeModel?.GetBottomNavList();
                BottomBoardCollectionData = _writeModel?.GetBottomBoardList();
                // The board starts hidden with DownVoiceControl as its template. The first tap on
                // a board item is compared against that name to decide whether the tap toggles the
                // board.
                BottomBoardIsVisiable = false;
                BoardTemplateName = "DownVoiceControl";
                CellItemSource = _writeModel?.GetTableCells();
                // A draft keeps the text of the editors in ContentRich..3; a reply starts from its own text
                OAContent = _writeModel.ContentRich ?? (_writeModel.replyModel != null ? _writeModel.replyModel.Content : _writeModel.oaModel?.Content);
                // These assignments go through the property setters, which write each value
                // straight back to ContentRich2 and ContentRich3 and raise change notification for
                // the second and third editors.
                OAContent2 = _writeModel.ContentRich2;
                OAContent3 = _writeModel.ContentRich3;
                // Custom template fields are only loaded for a new document that has a TemplateID
                // above zero.
                if (_writeModel.ReplyType == OAReplyTypeEnum.CreateOrder && _writeModel.oaModel.TemplateID > 0)
                {//创建单据且有模板的情况下才需要获取模板信息（其他情况不需要，而有模板ID 说明是审批流）
                    // Fire-and-forget: the method returns before the template arrives. Until it
                    // does, TemplateDataList stays null and publish skips the template-field
                    // checks.
                    QueryTemplateInfo();
                }
                // When a scorer is present, the executor is cleared, so the two are not used
                // together on the same form.
                if (_writeModel.CheckHaveScorer())
                {
                    // Passing null clears the executor in the model. Setting ExcusorUserName to
                    // null makes its getter read the model's value again.
                    _writeModel.SetExcuseUserInfo(null);
                    ExcusorUserName = null;
                }
                if (_writeModel.oaModel is OAApproveModel approveModel)
                {
                    if (_writeModel.ReplyType == OAReplyTypeEnum.CreateOrder)
                    {//审批流创建单据，需要去获取审批模板信息
                        // Only a new approval document looks up its approval template. Replies to
                        // an existing approval do not.
                        ApprovelLogic();
                    }
                    else if (_writeModel.ReplyType == OAReplyTypeEnum.ApproveAgree)
                    {
                        // When agreeing to an approval, the page asks whether next-stage approvers
                        // may be added. It also asks whether they must be chosen, except for
                        // FormID "29011".
                        QueryNextApproverAsync(approveModel.ApproveID);
                        if (approveModel.FormID != "29011")
                        {
                            QueryApproveNeedSelectUser(approveModel.ApproveID);
                        }
                    }
                }
                // Attendance documents can get a default copy recipient from the company sign-in
                // setting. Any exception while reading that nested setting is swallowed, so a
                // missing configuration simply adds nobody.
                if (_writeModel.oaModel.OrderType == OAOrderType.OAOrderTypeAttendance)
                {
                    try
                    {
                        // Any null link in this chain of settings throws, and the catch below
                        // turns that into adding no recipient.
                        SigninShooseType signType = _companyModel.CompanySetting.Property.SystemConfig.MobileSetting.SignCC;
                        if (signType == SigninShooseType.SigninShooseType_FixedUser || signType == SigninShooseType.SigninShooseType_Lead)
                        {
                            QuerySignCCuser(signType);
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }
        /// <summary>
        /// Adds one copy recipient, either the fixed sign-in user or the leader, to CCUsers. A
        /// UserSign of 0 means none was found and nothing is added.
        /// </summary>
        private async void QuerySignCCuser(SigninShooseType type)
        {
            // MyImportantUser supplies both candidates, the fixed sign-in copy user and the
            // leader. A null result adds nobody.
            LookUserImportantModel importantModel = await OAService.MyImportantUser(_companyModel);
            if (importantModel != null)
            {
                // A user sign of 0 with an empty name is the "nobody found" state. It remains when
                // the matching candidate on importantModel is null.
                int selUserSign = 0; string selUserName = "";
                if (type == SigninShooseType.SigninShooseType_FixedUser 
                    && importantModel.FixedSignCCUser != null)
                {
                    selUserSign = importantModel.FixedSignCCUser.UserSign;
                    selUserName = importantModel.FixedSignCCUser.UserName;
                }
                else if (type == SigninShooseType.SigninShooseType_Lead
                    && importantModel.Lead != null)
                {
                    selUserSign = importantModel.Lead.UserSign;
                    selUserName = importantModel.Lead.UserName;
                }
                if (selUserSign != 0)
                {
                    // Documents that have no recipients list yet get an empty one, so the Add
                    // below has somewhere to go.
                    if (_writeModel.oaModel.CCUsers == null)
                    {
                        _writeModel.oaModel.CCUsers = new List<CCUserModel>();
                    }
                    string userValue = selUserSign.ToString() ?? "";
                    string compValue = _companyModel.ID.ToString() ?? "";
                    // AtKey is built from the company ID, a literal 1 and the user sign. For
                    // example, company ID 12 and user sign 345 give "{12_1_345}".
                    var ccUserModel = new CCUserModel()
                    {
                        AtKey = "{" + $"{compValue}_{1}_{userValue}" + "}",
                        CCType = UserRoleDeptType.CCUser,
                        CCValue = userValue,
                        Name = selUserName
                    };
                    // The new recipient is appended after any recipients already on the document.
                    _writeModel.oaModel.CCUsers.Add(ccUserModel);
                    RangeDesc = selUserName;

                    // The table is rebuilt so the new recipient shows without any action from the
                    // user.
                    UpdateTableView();
                }
            }
        }
        /// <summary>
        /// Asks the server whether next-stage approvers may be added to this approval. Both awaits
        /// run after NavigationTransParams has returned, so the row can appear after the page is
        /// already shown.
        /// </summary>
        private async void QueryNextApproverAsync(long approveID)
        {
            bool needAdd = await OAService.CanAddNextStageApproveUserAsync(await _writeModel.Company(), approveID);
            if (needAdd)
            {
                // Shows the next-approver row. OAWriteApprovelerCommand also reads this flag and
                // switches the user picker to multi-select.
                _writeModel.FroceShowNextApprover = true;
                UpdateTableView();
            }
        }
        private async void QueryApproveNeedSelectUser(long approveID)
        {
            // Any answer above zero shows the selector, including values other than 1 and 2. Zero
            // or a negative answer leaves the row hidden and the choice optional.
            int needSel = await OAService.GetApproveNeedSelectUser(await _writeModel.Company(), approveID);
            if (needSel > 0)
            {
                _writeModel.isShowSelNextApproveUsers = true;
                UpdateTableView();
            }
            // A response of 1 only shows the selector. A response of 2 also makes a selection
            // mandatory when publishing.
            isMustSelNextApproveUsers = needSel == 2;
        }
        /// <summary>
        /// Fetches the approval template only once: when WtmCode is still 0 and no template list
        /// has been loaded. WtmCode is set to -1 before the call, so if the call fails the leader
        /// fallback below still runs.
        /// </summary>
        private async void ApprovelLogic()
        {
            // Only OAApproveModel documents go further. For any other type the method does
            // nothing.
            OABaseModel baseModel = _writeModel.oaModel as OABaseModel;
            if (baseModel is OAApproveModel approveModel)
            {
                if (approveModel.WtmCode == 0 && _writeModel.ApproveTemlateList == null)
                {//说明还没有获取到对应的审批模板，需要去获取对应的审批模板信息
                 //获取审批模板
                    var com = await _writeModel.Company();

                    approveModel.WtmCode = -1;//WtmCode默认为-1（没找到合适的审批人前必须查找）
                    // FormID falls back to "29011" when ProjectCode is empty, and TemplateID is
                    // taken from the document.
                    var param = new RequestUserApproveTemplateParamModel()
                    {
                        FormID = string.IsNullOrEmpty(_writeModel.ProjectCode) ? "29011" : _writeModel.ProjectCode,
                        TemplateID = approveModel.TemplateID
                    };
                    // A null result, or a result with no Result, skips this block and leaves
                    // WtmCode at -1. The leader lookup below then runs.
                    var templateResult = await OAService.GetApproveTemplateListAsync(com, param);
                    if (templateResult != null && templateResult.Result != null)
                    {
                        // A one-item list. NavRightBtnAction later passes it to CreateApproveOA.
                        // It also keeps this lookup from running again, because the guard above
                        // tests for null.
                        _writeModel.ApproveTemlateList = new List<EntityModel.Business.OA.Param.DocApproveTemplateModel>()
                        {
                            templateResult.Result
                        };
                        // The template's own code and name replace the -1 placeholder. A value
                        // above zero later locks the approver picker in OAWriteApprovelerCommand.
                        approveModel.WtmCode = templateResult.Result.WtmCode;
                        approveModel.WtmName = templateResult.Result.WtmName;
                        // A template that still reports WtmCode -1 switches the form to FormID
                        // "29011".
                        if (approveModel.WtmCode == -1)
                        {
                            _writeModel.oaModel.FormID = "29011";
                        }

                        // Copies only UserSign and UserName into new ApproveUserModel objects,
                        // keeping the template's order. A template with no approvers leaves the
                        // current approvers unchanged.
                        if (templateResult.Result.ApproveUser != null)
                        {
                            List<ApproveUserModel> arr = new List<ApproveUserModel>();
                            foreach (var item in templateResult.Result.ApproveUser)
                            {
                                ApproveUserModel approveUser = new ApproveUserModel()
                                {
                                    UserSign = item.UserSign,
                                    UserName = item.UserName
                                };
                                arr.Add(approveUser);
                            }
                            approveModel.CurrApproveUser = arr;
                        }

                        UpdateTableView();
                    }
                }
                // A WtmCode of -1 replaces any chosen approvers with the current user's direct
                // leader. The leader comes from the HR lookup first, falling back to
                // LoginUser.Leader. If there is no leader (0) or no user record for that leader,
                // the approvers are left unchanged.
                if (approveModel.WtmCode == -1)
                {//WtmCode 为-1 会自动获取下级直属上级作为审批人（需要清空之前选中的审批人）
                    var gCompany = await _writeModel.Company();
                    //先通过人事HR接口获取Leader信息，然后再去获取Leader的基本信息
                    var lUserResult = await MineNetService.GetCompanyUserInfoAsync(gCompany, gCompany.LoginUser.UserSign);
                    // Example: if HR returns a record whose Leader is 57, then 57 is used. If the
                    // call yields no record, LoginUser.Leader is used instead.
                    int lusersign = lUserResult?.Result != null ? lUserResult.Result.Leader : gCompany.LoginUser.Leader;
                    if (lusersign == 0)
                    {
                        return;
                    }
                    UserModel Leaderinfomodel = await UserService.GetUserAsync(gCompany, lusersign);
                    if (Leaderinfomodel == null)
                    {
                        return;
                    }
                    // A single leader entry replaces the whole approver list, including any
                    // approvers the template set above.
                    approveModel.CurrApproveUser = new List<ApproveUserModel>()
                                {
                                    new ApproveUserModel()
                                    {
                                        UserSign=lusersign,
                                        UserName=Leaderinfomodel.UserName
                                    }
                                };
                    UpdateTableView();
                }
            }
        }

        /// <summary>
        /// Each template field gets its position in the list as its FieldIndex, and
        /// TemplateTapCommand later uses that position as the index into TemplateDataList.
        /// </summary>
        private async void QueryTemplateInfo()
        {
            //获取模板信息，目前只有完成度才有模板信息
            var result = await OAService.OATemplateDetail(_companyModel, _writeModel.oaModel.TemplateID);
            // If there is no result or no field list, TemplateDataList stays unset, and publishing
            // then checks and sends no template data.
            if (result != null && result.CustmoFields != null)
            {
                List<OAWriteFieldModel> fieldList = new List<OAWriteFieldModel>();
                int index = 0;
                foreach (var fieldModel in result.CustmoFields)
                {
                    OAWriteFieldModel model = new OAWriteFieldModel(fieldModel);
                    // Indices follow the server's field order. For example, three fields get
                    // FieldIndex 0, 1 and 2.
                    model.FieldIndex = index++;
                    fieldList.Add(model);
                }
                // Tells the model that template data has been fetched, which it can use when
                // building the table cells.
                _writeModel.hadGetTemplateData = true;
                TemplateDataList = fieldList;
                UpdateTableView();
            }
        }

        /// <summary>
        /// Builds the cell layout again from _writeModel and assigns it, so the bound table picks
        /// up model changes made elsewhere. The null-conditional makes it return null cells before
        /// the model is set.
        /// </summary>
        public void UpdateTableView()
        {
            CellItemSource = _writeModel?.GetTableCells();
        }

        /// <summary>
        /// The bottom margin follows the keyboard height so the input bar stays visible. Any
        /// keyboard height above zero closes the bottom board and deselects the recorder button.
        /// </summary>
        public void KeyboardHeighChanged(Int32 heigh)
        {
            // Example: a height of 300 gives a bottom margin of 300. A height of 0 only resets the
            // margin and leaves the board and buttons as they were.
            _keyboardHeigh = heigh;
            if (heigh > 0)
            {//软键盘拉起来后底部视图需要把选中状态设置为false
                UpdateAddBtn(false);
                BottomBoardIsVisiable = false;
                IsShowKeyboard = true;
            }
            BottomViewMargin = new Thickness(0, 0, 0, _keyboardHeigh);
        }
        #endregion

        #region *** Public Properties ***

        #region *** 评分 ***
        int _scoreNum = 0;
        /// <summary>
        /// Score picked on the page. It is only sent when ReplyType is JournalScore, where
        /// NavRightBtnAction passes it to OAJounalScore.
        /// </summary>
        public int StarNum
        {
            get
            {
                return _scoreNum;
            }
            set
            {
                this.SetProperty(ref _scoreNum, value);
            }
        }
        #endregion

        #region *** 创建完成度模板所需属性 ***
        List<OAWriteFieldModel> _templateDataList;
        /// <summary>
        /// Field models built by QueryTemplateInfo. Pickers write FieldValue and FieldCode into
        /// them, and NavRightBtnAction checks them and converts them into TemplateData.
        /// </summary>
        public List<OAWriteFieldModel> TemplateDataList
        {
            get
            {
                return _templateDataList;
            }
            set
            {
                this.SetProperty(ref _templateDataList, value);
            }
        }
        #endregion

        #region *** Common Properties ***
        /// <summary>
        /// Bound to the bottom input bar. KeyboardHeighChanged and ScrollViewDidScrollCommand set
        /// its bottom edge to the keyboard height.
        /// </summary>
        public Thickness BottomViewMargin
        {
            get
            {
                return _bttomViewMargin;
            }
            set
            {
                this.SetProperty(ref _bttomViewMargin, value);
            }
        }
        string _oaWriteOKName;
        /// <summary>
        /// In this class the getter ignores the backing field and returns the publish text, so
        /// NavRightBtnAction publishes. The setter only raises notification.
        /// </summary>
        public virtual string OAWriteOKName
        {
            get
            {
                return AppResource.Publish;
            }
            set
            {
                this.SetProperty(ref _oaWriteOKName, value);
            }
        }
        /// <summary>
        /// Exposes the same field as _writeModel. Setting it replaces the shared state that every
        /// other member reads.
        /// </summary>
        public OAWriteModel WriteModel
        {
            get
            {
                return _writeModel;
            }
            set
            {
                this.SetProperty(ref _writeModel, value);
            }
        }
        string _rangeDesc;
        public string RangeDesc
        {
            get
            {
                // The getter reads from the model's RangeDesc. The setter only raises change
                // notification, so callers must update the model first.
                return _writeModel.oaModel.RangeDesc;
            }
            set
            {
                this.SetProperty(ref _rangeDesc, value);
            }
        }

        string _nextApprovelerName;
        public String NextApprovelerName
        {
            get
            {
                // An empty cached name falls back to the model's current value. Passing null reads
                // that value without changing the selection. The same pattern is used by the name
                // properties below.
                if (string.IsNullOrEmpty(_nextApprovelerName))
                    return _writeModel.UpdateNextApprovelerInfo(null);
                return _nextApprovelerName;
            }
            set
            {
                this.SetProperty(ref _nextApprovelerName, value);
            }
        }
        string _nextSectionApprovelerName;
        public String NextSectionApprovelerName
        {
            get
            {
                return _nextSectionApprovelerName;
            }
            set
            {
                this.SetProperty(ref _nextSectionApprovelerName, value);
            }
        }

        string _approvelerName;
        public String ApprovelerName
        {
            get
            {
                if (string.IsNullOrEmpty(_approvelerName))
                    return _writeModel.UpdateApprovelerName(null);
                return _approvelerName;
            }
            set
            {
                this.SetProperty(ref _approvelerName, value);
            }
        }

        private List<OAWriteBottomItemModel> _navCollectionData;
        public List<OAWriteBottomItemModel> NavCollectionData
        {
            get
            {
                return _navCollectionData;
            }
            set
            {
                this.SetProperty(ref _navCollectionData, value);
            }
        }
        private string _voiceShowName = AppResource.Press_And_Speak;
        public string VoiceShowName
        {

            get
            {
                return _voiceShowName;
            }
            set
            {
                this.SetProperty(ref _voiceShowName, value);
            }
        }

        private List<OAWriteBottomItemModel> _bottomBoardCollectionData;
        public List<OAWriteBottomItemModel> BottomBoardCollectionData
        {
            get
            {
                return _bottomBoardCollectionData;
            }
            set
            {
                this.SetProperty(ref _bottomBoardCollectionData, value);
            }
        }

        /// <summary>
        /// Built again by the model on every read. OAWriteImageBtnAction reads it twice, once for
        /// Count and once to enumerate.
        /// </summary>
        public List<OAAlbumCellModel> ImageAttach
        {
            get
            {
                return _writeModel?.GetImageAttach();
            }
        }

        /// <summary>
        /// Read from the model on every access, like ImageAttach.
        /// </summary>
        public List<OAWriteDynamicCellModel> ProjectAttachmentArray
        {
            get
            {
                return _writeModel?.GetDynamicCellModelList();
            }
        }

        bool _bottomBoardIsVisiable;
        public bool BottomBoardIsVisiable
        {
            get
            {
                return _bottomBoardIsVisiable;
            }
            set
            {
                this.SetProperty(ref _bottomBoardIsVisiable, value);
            }
        }

        private List<List<string>> _cellItemSource;
        /// <summary>
        /// Replaced as a whole by UpdateTableView and by NavigationTransParams. It is never changed
        /// in place here.
        /// </summary>
        public List<List<string>> CellItemSource
        {
            get
            {
                return _cellItemSource;
            }
            set
            {
                this.SetProperty(ref _cellItemSource, value);
            }
        }

        string _boardTemplateName;
        /// <summary>
        /// Name of the template shown in the bottom board. ItemSelectedAction compares the tapped
        /// item's TemplateName with it to detect a second tap on the same board.
        /// </summary>
        public string BoardTemplateName
        {
            get
            {
                return _boardTemplateName;
            }
            set
            {
                this.SetProperty(ref _boardTemplateName, value);
            }
        }

        bool _isShowKeyboard;
        /// <summary>
        /// Set by ItemSelectedAction and by KeyboardHeighChanged. When ItemSelectedAction sets it
        /// to false, it also asks the keyboard service to hide the keyboard.
        /// </summary>
        public bool IsShowKeyboard
        {
            get
            {
                return _isShowKeyboard;
            }
            set
            {
                this.SetProperty(ref _isShowKeyboard, value);
            }
        }

        string _oaContent;
        /// <summary>
        /// Bound to the first editor. The setter needs _writeModel, which NavigationTransParams
        /// assigns before it first sets this property.
        /// </summary>
        public string OAContent
        {
            get
            {
                return _oaContent;
            }
            set
            {
                // The text is written through to the model before it is stored, so what is sent on
                // publish always matches the editor. The same applies to the second and third
                // editors.
                _writeModel.ContentRich = value;
                this.SetProperty(ref _oaContent, value);
            }
        }
        string _oaContent2;
        public string OAContent2
        {
            get
            {
                return _oaContent2;
            }
            set
            {
                _writeModel.ContentRich2 = value;
                this.SetProperty(ref _oaContent2, value);
            }
        }
        string _oaContent3;
        public string OAContent3
        {
            get
            {
                return _oaContent3;
            }
            set
            {
                _writeModel.ContentRich3 = value;
                this.SetProperty(ref _oaContent3, value);
            }
        }
        /// <summary>
        /// Bound to the first editor's focus state. Only the transition away from true changes
        /// foucsIndex.
        /// </summary>
        bool _firstEditorFoucs;
        public bool OAContentFocus
        {
            get
            {
                return _firstEditorFoucs;
            }
            set
            {
                // foucsIndex is updated while the old value is still true, that is, when this
                // editor loses focus. It records which editor was used last, and the @-mention
                // text is appended to that editor.
                if (_firstEditorFoucs)
                {
                    foucsIndex = 1;
                }
                this.SetProperty(ref _firstEditorFoucs, value);
            }
        }
        bool _secondEditorFoucs;
        public bool OAContentFocus2
        {
            get
            {
                return _secondEditorFoucs;
            }
            set
            {
                if (_secondEditorFoucs)
                {
                    foucsIndex = 2;
                }
                this.SetProperty(ref _secondEditorFoucs, value);
            }
        }
        bool _thirdEditorFoucs;
        public bool OAContentFocus3
        {
            get
            {
                return _thirdEditorFoucs;
            }
            set
            {
                if (_thirdEditorFoucs)
                {
                    foucsIndex = 3;
                }
                this.SetProperty(ref _thirdEditorFoucs, value);
            }
        }
        public string AudioRecorderPlayTime
        {
            get
            {
                // Throws if no audio attachment exists. The duration is shown in seconds.
                return $"总时长{_writeModel.AudioRecorderAttach().PlayTime}s";
            }
        }
        #endregion

        #region *** Used in OAWriteTaskPage ***
        /// <summary>
        /// A new Command is built on every read. The picker opens on the current time in
        /// date-and-time mode.
        /// </summary>
        public Command OAWriteChooseDateTimeCommand
        {
            get
            {
                return new Command((t) =>
                {
                    TimeTypeHelper.PageToChooseDate(_dialogService, _datePickerService, "DateAndTime", DateTime.Now, (c) =>
                     {
                         // Example format: year, month and day separated by dots, then a 24-hour
                         // time, as in the pattern "yyyy.MM.dd HH:mm".
                         string timeStr = TimeTypeHelper.ChangeTimeToFormatStr(c, "yyyy.MM.dd HH:mm");
                         OAWriteTaskFinishedTime = timeStr;
                         // Both the label and the model get the same string, so the view model and
                         // the posted document stay in step.
                         _writeModel.UpdateTaskFinishedTime(OAWriteTaskFinishedTime);
                     });
                });
            }
        }
        private string _taskFinishedTime = "";
        public string OAWriteTaskFinishedTime
        {
            get
            {
                return _taskFinishedTime;
            }
            set
            {
                this.SetProperty(ref _taskFinishedTime, value);
            }
        }
        /// <summary>
        /// Reads and writes the model flag directly and raises no change notification.
        /// OATodoImportant shares the same flag.
        /// </summary>
        public bool OATaskImportant
        {
            get
            {
                return _writeModel.Important;
            }
            set
            {
                _writeModel.Important = value;
            }
        }
        public bool OATaskUrgent
        {
            get
            {
                return _writeModel.Urgent;
            }
            set
            {
                _writeModel.Urgent = value;
            }
        }
        /// <summary>
        /// Changed by OAWriteLocationAction according to whether a location attachment exists after
        /// the picker returns.
        /// </summary>
        string _locationIconImage = "iocation_norma.png";
        public string LocationIconImage
        {
            get
            {
                return _locationIconImage;
            }
            set
            {
                this.SetProperty(ref _locationIconImage, value);
            }
        }
        string _locationContentValue;
        public string LocationContentValue
        {
            get
            {
                return _locationContentValue;
            }
            set
            {
                this.SetProperty(ref _locationContentValue, value);
            }
        }
        Color _locationColorValue = Color.White;
        public Color LocationColorValue
        {
            get
            {
                return _locationColorValue;
            }
            set
            {
                this.SetProperty(ref _locationColorValue, value);
            }
        }

        string _excusorUserName = "";
        /// <summary>
        /// Uses the null-conditional, so it returns null instead of throwing before the model is
        /// set. Assigning null from NavigationTransParams falls back to the model's value.
        /// </summary>
        public String ExcusorUserName
        {
            get
            {
                if (string.IsNullOrEmpty(_excusorUserName))
                    return _writeModel?.UpdateExcusorData(null);
                return _excusorUserName;
            }
            set
            {
                this.SetProperty(ref _excusorUserName, value);
            }
        }
        string _followerUserName;
        public String FollowerUserName
        {
            get
            {
                if (string.IsNullOrEmpty(_followerUserName))
                    return _writeModel?.UpdateFollowerData(null);
                return _followerUserName;
            }
            set
            {
                this.SetProperty(ref _followerUserName, value);
            }
        }

        string _scorerName;
        public String ScorerName
        {
            get
            {
                if (string.IsNullOrEmpty(_scorerName))
                    return _writeModel?.UpdateScorerData(null);
                return _scorerName;
            }
            set
            {
                this.SetProperty(ref _scorerName, value);
            }
        }

        string _taskRemindStr;
        public String TaskRemindStr
        {
            get
            {
                if (string.IsNullOrEmpty(_taskRemindStr))
                    return _writeModel?.UpdateTaskRemindInfo(null);
                return _taskRemindStr;
            }
            set
            {
                this.SetProperty(ref _taskRemindStr, value);
            }
        }
        #endregion

        #region *** Used in OAWriteTodoPage ***
        /// <summary>
        /// Bound to the same Important flag as OATaskImportant.
        /// </summary>
        public bool OATodoImportant
        {
            get
            {
                return _writeModel.Important;
            }
            set
            {
                _writeModel.Important = value;
            }
        }
        #endregion

        #region *** Used in OAWriteNextSectionPage ***
        string _conentCellPlaceHolder;
        /// <summary>
        /// An empty cached value falls back to the placeholder the model provides.
        /// </summary>
        public String ConentCellPlaceHolder
        {
            get
            {
                if (string.IsNullOrEmpty(_conentCellPlaceHolder))
                    return _writeModel?.ConentCellPlaceHolder();
                return _conentCellPlaceHolder;
            }
            set
            {
                this.SetProperty(ref _conentCellPlaceHolder, value);
            }
        }

        /// <summary>
        /// A tap on anything other than an OAWriteDynamicCellModel does nothing. Otherwise the
        /// model is called with a null list and the tapped cell's Key, and the table is rebuilt.
        /// </summary>
        public Command DelProjectTemplateCommand
        {
            get
            {
                return new Command((t) =>
                {
                    var model = t as OAWriteDynamicCellModel;
                    if (model != null)
                    {
                        _writeModel.AddOrDeleteProjectAttach(null, model.Key);
                        UpdateTableView();
                    }
                });
            }
        }
        public Command ProjectTemplateCommand
        {
            get
            {
                // Only a cell with a null Key, on a document whose DataSource is not empty, opens
                // the design page. Every other tap is ignored.
                return new Command(async (t) =>
                {
                    var model = t as OAWriteDynamicCellModel;
                    if (model != null)
                    {
                        if (model.Key == null && _writeModel.oaModel.DataSource != null && _writeModel.oaModel.DataSource.Length > 0)
                        {//进入设计页面
                            var parm = new OADesignParamsModel()
                            {
                                CompanyModel = await _writeModel.Company(),
                                FormID = _writeModel.oaModel.FormID,
                                ProjectCode = _writeModel.ProjectCode,
                                TemplateID = _writeModel.oaModel.TemplateID,
                                IsComeFromWritePage = true,
                                DataSource = DataUtils.Helper.JsonHelper.Deserialize<Dictionary<string, List<Dictionary<string, object>>>>(_writeModel.oaModel.DataSource, false),
                                PageStatus = OAMobileDesignPageStatusEnum.CheckApproveHistory,
                            };
                            base.NavToMobileDesignPage(parm, false, _writeModel.UseFormIDGetProject, (x) =>
                            {
                                // The design page can return either a list whose first element is
                                // the new JSON or the JSON string itself. Any other result leaves
                                // DataSource unchanged.
                                if (x is List<object> array)
                                {
                                    _writeModel.oaModel.DataSource = (string)array[0];
                                }
                                if (x is string designJsonString)
                                {
                                    _writeModel.oaModel.DataSource = designJsonString;
                                }
                            });
                        }
                    }
                });
            }
        }
        #endregion

        #region *** Used in OAWritePage ***
        public Command TemplateTapCommand
        {
            get
            {
                return new Command((t) =>
                {
                    System.Console.WriteLine(t);
                    // Only an integer parameter is handled. Field types other than date, time and
                    // list fall through the switch without effect.
                    if (t is Int32 index)
                    {
                        // The tapped value is an index into TemplateDataList, matching the
                        // FieldIndex given to each field when the template was loaded.
                        var fileModel = TemplateDataList[index];
                        switch (fileModel.FieldType)
                        {
                            case FieldType.DateField:
                            case FieldType.TimeField:
                            case FieldType.DateTimeField:
                                {
                                    // The picker type and display format depend on the field type.
                                    // For example, a DateField shows "yyyy.MM.dd" and a TimeField
                                    // shows "HH:mm".
                                    var choosetype = fileModel.FieldType == FieldType.DateField ? "Date" :
                                        (fileModel.FieldType == FieldType.TimeField ? "Time" : "DateAndTime");
                                    var formatType = fileModel.FieldType == FieldType.DateField ? "yyyy.MM.dd" :
                                        (fileModel.FieldType == FieldType.TimeField ? "HH:mm" : "yyyy.MM.dd HH:mm");
                                    TimeTypeHelper.PageToChooseDate(_dialogService, _datePickerService, choosetype, DateTime.Now, (c) =>
                                    {
                                        string timeStr = TimeTypeHelper.ChangeTimeToFormatStr(c, formatType);
                                        // The list is indexed again when the picker returns, and
                                        // the formatted string is stored as the visible value.
                                        TemplateDataList[index].FieldValue = timeStr;
                                    });
                                }
                                break;
                            case FieldType.ListField:
                                {//下拉项目列表
                                    ShowTeplateDownItemWithIndex(index);
                                    break;
                                }
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Adds one action-sheet entry per drop-down item, in list order. Cancel has no action, so
        /// the field keeps its previous code and value.
        /// </summary>
        void ShowTeplateDownItemWithIndex(int locIndex)
        {
            var fileModel = TemplateDataList[locIndex];
            var config = new ActionSheetConfig();
            foreach (var dropItemModel in fileModel.DropDownItem)
            {
                // Choosing an item sets both the FieldCode and the visible FieldValue on the field
                // captured here.
                config.Add(dropItemModel.Name, () =>
                {
                    fileModel.FieldCode = dropItemModel.Code;
                    fileModel.FieldValue = dropItemModel.Name;
                }, null);

            }
            config.SetCancel(AppResource.Cancel, null);
            UserDialogs.Instance.ActionSheet(config);
        }
        public Command ItemSelectedCommand
        {
            get
            {
                return new Command(ItemSelectedAction);
            }
        }
        /// <summary>
        /// Handles every bottom-bar tap. Media buttons toggle the keyboard and the board, picker
        /// buttons open selection pages that add attachments, and the @ button inserts a mention
        /// into an editor.
        /// </summary>
        public async void ItemSelectedAction(Object t)
        {
            System.Console.WriteLine(t);
            if (t is OAWriteBottomItemModel itemModel)
            {
                switch (itemModel.Type)
                {
                    case OAWriteBottomItemEnum.Tools:
                    case OAWriteBottomItemEnum.Image:
                    case OAWriteBottomItemEnum.Voice:
                    case OAWriteBottomItemEnum.Recoder:
                        {
                            // The keyboard stays up only when the recorder button is tapped while
                            // it is already selected, which toggles back to typing. Every other
                            // tap hides the keyboard.
                            IsShowKeyboard = itemModel.Type == OAWriteBottomItemEnum.Recoder && itemModel.IsSelAddBtn;
                            //隐藏键盘的方法
                            if (IsShowKeyboard == false)
                            {
                                _keyboardService.HiddenKeyboardNotice();
                            }
                            // A non-null TemplateName opens the board by default, and a null one
                            // closes it.
                            bool isVisiable = itemModel.TemplateName != null;
                            // A second tap on the same board template hides the board, but only
                            // for items that have NeedReversal set.
                            if (!string.IsNullOrEmpty(itemModel.TemplateName) &&
                                !string.IsNullOrEmpty(BoardTemplateName) && BoardTemplateName == itemModel.TemplateName
                                && itemModel.NeedReversal == true)
                            {//如果同一个模板，再次点击的时候会隐藏模板
                                isVisiable = !BottomBoardIsVisiable;
                            }
                            BottomBoardIsVisiable = isVisiable;
                            // Stores the tapped template even when the board is being hidden, so
                            // the next tap compares against it.
                            BoardTemplateName = itemModel.TemplateName;

                            foreach (var bottomItemModel in NavCollectionData)
                            {
                                // All other buttons are deselected. The recorder keeps its own
                                // state so it can toggle.
                                if (bottomItemModel.Type != itemModel.Type || itemModel.Type != OAWriteBottomItemEnum.Recoder)
                                {
                                    bottomItemModel.IsSelAddBtn = false;
                                }
                            }
                            // Worked trace: a first recorder tap sets IsShowKeyboard to false,
                            // hides the keyboard and marks the button selected with the keyboard
                            // icon. A second tap sets IsShowKeyboard to true and leaves the button
                            // alone; KeyboardHeighChanged deselects it once the keyboard reports a
                            // height.
                            if (itemModel.Type == OAWriteBottomItemEnum.Recoder)
                            {
                                if (!IsShowKeyboard)
                                {//不是拉起键盘时才需要去处理
                                    UpdateAddBtn(!IsShowKeyboard, itemModel);
                                }
                            }
                            else
                            {//不拉起键盘
                                UpdateAddBtn(false);
                            }
                            // The image tile picks photos from the album or the camera.
                            if (itemModel.Type == OAWriteBottomItemEnum.Image)
                            {
                                OpenTakePhotoOrAlbum();
                            }
                        }
                        break;
                    case OAWriteBottomItemEnum.Project:
                    case OAWriteBottomItemEnum.Custom:
                    case OAWriteBottomItemEnum.Contact:
                        {
                            // Customer, project and contact pickers share these settings:
                            // selection mode, multi-choice and the current company.
                            var arr = new OACRMParamsModel()
                            {
                                IsSelModel = true,
                                Company = _companyModel,
                                IsMultiChoose = true,
                            };
                            // The item type picks the target page. Only the three types in this
                            // case reach this code, so pagestring is always set.
                            string pagestring = "";
                            switch (itemModel.Type)
                            {
                                case OAWriteBottomItemEnum.Custom:
                                    pagestring = "OACustomerListPage"; break;
                                case OAWriteBottomItemEnum.Project:
                                    pagestring = "OASelProjectPage"; break;
                                case OAWriteBottomItemEnum.Contact:
                                    pagestring = "OAContactListPage"; break;
                            }
                            string useMasterDateSourceFilter = null;
                            try
                            {
                                // When the company allows choosing across all records, the picker
                                // gets the "all users" filter. Any exception while reading the
                                // setting leaves the default filter.
                                if ((itemModel.Type == OAWriteBottomItemEnum.Custom && _companyModel.CompanySetting.Property.SystemConfig.MobileSetting.ShareChooseAllBP) ||
                                (itemModel.Type == OAWriteBottomItemEnum.Project && _companyModel.CompanySetting.Property.SystemConfig.MobileSetting.ShareChooseAllProject) ||
                                (itemModel.Type == OAWriteBottomItemEnum.Contact && _companyModel.CompanySetting.Property.SystemConfig.MobileSetting.ShareChooseAllCntct))
                                {
                                    // The "D" format writes the enum member as its numeric value,
                                    // which is sent as the filter string.
                                    useMasterDateSourceFilter = $"{MasterDataSourceFilter.ForMobileAllUsers:D}";
                                }
                            }
                            catch (Exception)
                            {

                            }
                            if (!string.IsNullOrEmpty(useMasterDateSourceFilter))
                            {
                                arr.AssignFilterType = useMasterDateSourceFilter;
                            }
                            // Only a List<AttachmentItemModel> from the picker is added, and the
                            // table is rebuilt. Any other result, or going back without one,
                            // changes nothing.
                            await AsyncNavigatonTo(pagestring, arr, false, false, true, (t) =>
                            {
                                if (t is List<AttachmentItemModel> list)
                                {
                                    _writeModel.AddOrDeleteProjectAttach(list);
                                    UpdateTableView();
                                }
                            });
                        }
                        break;
                    case OAWriteBottomItemEnum.File:
                        // The file picker also allows multiple selection, and its results come
                        // back as OAFileChooseCellModel items.
                        var fileParamModel = new OAFileChooseTransModel()
                        {
                            CompanyModel = _companyModel,
                            IsMultiChoose = true
                        };
                        await AsyncNavigatonTo("OAFileChoosePage", fileParamModel, false, false, true, (ig) =>
                        {
                            if (ig is List<OAFileChooseCellModel> list)
                            {
                                List<AttachmentItemModel> arr = new List<AttachmentItemModel>();
                                foreach (var addModel in list)
                                {
                                    // Each chosen file becomes a file attachment that carries only
                                    // its ID, name and size.
                                    AttachmentItemModel newModel = new AttachmentItemModel()
                                    {
                                        MediaType = IMMediaType.File,
                                        FileID = addModel.FileID,
                                        FileName = addModel.FileName,
                                        FileSize = addModel.FileSize
                                    };
                                    arr.Add(newModel);
                                }
                                _writeModel.AddOrDeleteProjectAttach(arr);
                                UpdateTableView();
                            }
                        });
                        break;
                }
                // @-mentions are handled outside the switch above. The mention text is appended to
                // whichever editor had focus last.
                if (itemModel.Type == OAWriteBottomItemEnum.At)
                {
                    // Multi-select user picker over the company structure. Its result is turned
                    // into mention text by the model.
                    SelStructTransModel structTransModel = new SelStructTransModel()
                    {
                        Type = SelStructTransTypeEnum.Struct, IsMultiChoose = true,
                        Company = _companyModel, Title = AppResource.Choose_Users
                    };
                    await AsyncNavigatonTo("SelectCompanyStructPage", structTransModel, false, false, true, (callbackParms) =>
                    {
                        if (callbackParms is SelStructTransModel structModel)
                        {
                            // UpdateOAWriteATInfo returns the text to append. For example, with
                            // foucsIndex 2 it goes to the end of the second editor; any other
                            // value besides 3 goes to the first editor.
                            var content = _writeModel.UpdateOAWriteATInfo(structModel);
                            if (foucsIndex == 2)
                            {
                                _writeModel.ContentRich2 += content;
                                // Assigning the property writes the same text back to ContentRich2
                                // and raises notification. The model and the editor end up equal.
                                OAContent2 = _writeModel.ContentRich2;
                            }
                            else if (foucsIndex == 3)
                            {
                                _writeModel.ContentRich3 += content;
                                OAContent3 = _writeModel.ContentRich3;
                            }
                            else
                            {
                                _writeModel.ContentRich += content;
                                OAContent = _writeModel.ContentRich;
                            }
                            UpdateTableView();
                        }
                    });
                }
            }
        }
        /// <summary>
        /// With no item given, every Recorder-type button in NavCollectionData is updated. With an
        /// item, only that button is. A selected button shows the keyboard icon; otherwise it shows
        /// the add icon.
        /// </summary>
        void UpdateAddBtn(bool isSel, OAWriteBottomItemModel addModel = null)
        {
            if (addModel == null)
            {
                foreach (var item in NavCollectionData)
                {
                    if (item.Type == OAWriteBottomItemEnum.Recoder)
                    {
                        item.IsSelAddBtn = isSel;
                        item.NormalImage = item.IsSelAddBtn ? "oa_add_keyboard.png" : "oa_add_add_image.png";
                    }
                }
            }
            else
            {
                addModel.IsSelAddBtn = isSel;
                addModel.NormalImage = addModel.IsSelAddBtn ? "oa_add_keyboard.png" : "oa_add_add_image.png";
            }

        }

        /// <summary>
        /// The list is created when first needed, one file is appended, and the table is rebuilt.
        /// </summary>
        protected void TakePhotoAction(OAAlbumCellModel file)
        {
            if (_writeModel.ChoosedImageList == null)
            {
                _writeModel.ChoosedImageList = new List<OAAlbumCellModel>();
            }
            _writeModel.ChoosedImageList.Add(file);
            UpdateTableView();
        }

        protected virtual void OpenTakePhotoOrAlbum()
        {
            // Allows at most 9 images. The first callback replaces the whole list; the second adds
            // a single photo just taken.
            Core.Category.ChooseImageCategory.TakePhotoOrChooseAlbum(this, 9, _writeModel.ChoosedImageList, false, (t) =>
            {
                _writeModel.ChoosedImageList = t;
                UpdateTableView();
            }, async (file) =>
            {
                if (file != null)
                {
                    // On iOS this wait is required; without it the loading spinner animation does
                    // not play.
                    if (Device.RuntimePlatform == Device.iOS)
                    {//此处必须等待0.5s 否则菊花的动画效果失效
                        await Task.Delay(500);
                    }
                    TakePhotoAction(file);
                }
            });
        }
        public Command OAWriteImageBtnCommand
        {
            get
            {
                return new Command(OAWriteImageBtnAction);
            }
        }
        async void OAWriteImageBtnAction(Object t)
        {
            if (t is OAAlbumCellModel model)
            {
                // A cell with a PlaceHolder is the add button, not an image.
                if (!string.IsNullOrEmpty(model.PlaceHolder))
                {//点击的加号
                    OpenTakePhotoOrAlbum();
                }
                else
                {
                    // The index starts at 0, so if the tapped image is not found among the
                    // identified images, the viewer opens on the first one.
                    int index = 0;
                    List<AttachmentItemModel> allModels = new List<AttachmentItemModel>();
                    if (ImageAttach.Count > 0)
                    {
                        int tempIndex = 0;
                        foreach (OAAlbumCellModel addModel in ImageAttach)
                        {
                            // iOS images are identified by LocalIdentifier and Android images by
                            // Path. Images without an identifier are skipped, so StartIndex only
                            // counts the images that are shown.
                            string identifier = Device.RuntimePlatform == Device.iOS ? addModel.LocalIdentifier : addModel.Path;

                            if (!string.IsNullOrEmpty(identifier))
                            {
                                AttachmentItemModel imgModel = new AttachmentItemModel()
                                {
                                    MediaType = IMMediaType.Image,
                                    Content = identifier
                                };
                                // Example on Android: images A with no path, then B and C. A is
                                // skipped, so tapping C gives a StartIndex of 1.
                                if (Device.RuntimePlatform == Device.Android)
                                {
                                    if (addModel.Path == model.Path)
                                    {
                                        index = tempIndex;
                                    }
                                }
                                else if (addModel.LocalIdentifier == model.LocalIdentifier)
                                {
                                    index = tempIndex;
                                }
                                tempIndex++;
                                allModels.Add(imgModel);
                            }
                        }
                    }
                    var imagesInfo = new OAPhotoBrowerModel()
                    {
                        ShowList = allModels,
                        StartIndex = index,
                        ShowTitleView = true,
                        HiddenTitleViewWhenTap = true
                    };
                    // The viewer returns the remaining images as an ObservableCollection. Any
                    // other result leaves the chosen images unchanged.
                    await AsyncNavigatonTo("OAShowImagePage", imagesInfo, true, false, true, (t) =>
                    {
                        if (t is System.Collections.ObjectModel.ObservableCollection<AttachmentItemModel> nList)
                        {
                            UpdateChoosePictureWhenShow(nList);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Keeps only the chosen images whose identifier is still in the list returned by the
        /// viewer. This is how deletions made in the viewer take effect.
        /// </summary>
        void UpdateChoosePictureWhenShow(ObservableCollection<AttachmentItemModel> nList)
        {
            // Collects the identifiers the viewer still shows, skipping entries with empty
            // Content.
            List<string> paths = new List<string>();
            foreach (var imgm in nList)
            {
                if (!string.IsNullOrEmpty(imgm.Content))
                {
                    paths.Add(imgm.Content);
                }
            }

            var newListModel = new List<OAAlbumCellModel>();
            var oldListModel = _writeModel.ChoosedImageList; ;
            foreach (var addModel in oldListModel)
            {
                string identifier = Device.RuntimePlatform == Device.iOS ? addModel.LocalIdentifier : addModel.Path;
                // Example: the chosen images are A, B and C, and the viewer returns B and C, so A
                // is dropped. Chosen images without an identifier are dropped as well.
                if (!string.IsNullOrEmpty(identifier) && paths.Contains(identifier))
                {
                    newListModel.Add(addModel);
                }
            }

            _writeModel.ChoosedImageList = newListModel;
            UpdateTableView();
        }

        /// <summary>
        /// Removes one image attachment through the model and rebuilds the table.
        /// </summary>
        private void DeleteAttachModel(AttachmentItemModel attachModel)
        {
            _writeModel.DeleteImageAttach(attachModel);
            UpdateTableView();
        }
        #endregion

        #region *** Used in OAWriteSendRangePage ***
        public Command OAWriteTaskRemidCommand
        {
            get
            {
                // Opens the reminder dialog. A null dialog result, or one without a notice list
                // under "DialogParameters", leaves the reminder text unchanged.
                return new Command((t) =>
                {
                    DialogParameters arr = new DialogParameters();
                    arr.Add("OABaseModel", "");
                    var param = arr as IDialogParameters;
                    _dialogService.ShowDialog("OATaskNoticePage", param, (IDialogResult dialogResult) =>
                    {
                        if (dialogResult != null)
                        {
                            var arr = dialogResult.Parameters.GetValue<List<OANoticeItemModel>>("DialogParameters");
                            if (arr == null)
                            {
                                return;
                            }
                            // The model stores the chosen notices and returns the text the
                            // reminder row shows.
                            TaskRemindStr = _writeModel.UpdateTaskRemindInfo(arr);
                        }
                    });
                });
            }
        }
        #endregion

        #region *** Used in OAWriteEmailPage ***
        public Command OAWriteSendRangeCommand
        {
            get
            {
                return new Command(OAWriteSendRangeAction);
            }
        }
        public async void OAWriteSendRangeAction()
        {
            // The previous selection is reused, so the picker opens with the earlier recipients
            // already chosen.
            SelStructTransModel model = _ccTransModel == null ? new SelStructTransModel()
            {
                Type = SelStructTransTypeEnum.Struct,
                IsMultiChoose = true,
                Company = _companyModel,
                Title = AppResource.SendRange,
            } : _ccTransModel;
            // The tab index is set on each call, including when the earlier selection object is
            // reused.
            model.BarButtonIndex = TabBarsButtonEnum.Other1;
            await AsyncNavigatonTo("SelectCompanyStructPage", model, false, false, true, callbackParms =>
            {
                if (callbackParms is SelStructTransModel structModel)
                {
                    _ccTransModel = structModel;
                    // The model stores the recipients and returns the summary text, which then
                    // raises change notification for the range label.
                    RangeDesc = _writeModel.UpdateOAWriteCCInfo(structModel);
                }
            });
        }
        #endregion

        #region *** Used in OAWriteApprovePage ***
        public Command OAWriteNextSectionApprovelerCommand
        {
            get
            {
                return new Command(async (t) =>
                {
                    // The current stage cache is passed in. Only an ObservableCollection of stages
                    // coming back is taken as a new selection.
                    await AsyncNavigatonTo("OAApproveSectionUserPage", sectionUserCachInfo, false, false, true, t0 =>
                    {
                        if (t0 is ObservableCollection<OAApproveSectionStageModel> arr)
                        {
                            OAWriteNextSectionApprovelerCallBack(arr);
                        }
                    });
                });
            }
        }

        /// <summary>
        /// Stores the returned stages for the next visit, hands them to the model, and builds the
        /// stage-count label.
        /// </summary>
        private void OAWriteNextSectionApprovelerCallBack(ObservableCollection<OAApproveSectionStageModel> ilist)
        {
            sectionUserCachInfo = ilist;
            _writeModel.UpdateNextSectionApproveInfo(ilist);
            // The label shows the number of stages. For example, 3 stages displays "3个审批阶段".
            NextSectionApprovelerName = string.Format("{0:D}个审批阶段", ilist.Count);
        }

        public Command OAWriteApprovelerCommand
        {
            get
            {
                return new Command(async (tp) =>
                {
                    // Defaults to picking a single user. The role parameter sets the title and
                    // restores the previous choice.
                    SelStructTransModel model = new SelStructTransModel()
                    {
                        Type = SelStructTransTypeEnum.SingleUser,
                        IsMultiChoose = false,
                        Company = _companyModel
                    };

                    // A parameter that is not a string gets no title and no restored selection.
                    // The picker still opens, but its result is then ignored because the callback
                    // repeats this test.
                    if (tp is string modifyType)
                    {
                        // The last selection for this role is passed back in, so the picker opens
                        // with it already selected.
                        if (lastSelInfoDic.ContainsKey(modifyType))
                        {//此时将上次的配置传回去
                            model.OriChoosedModelInfoDic = lastSelInfoDic[modifyType];
                        }
                        if (modifyType == "Approveler")
                        {
                            OAApproveModel approveModel = _writeModel.oaModel as OAApproveModel;
                            // When a template is already in place (WtmCode above zero), the
                            // approvers were set automatically and cannot be changed by hand.
                            if (approveModel != null && approveModel.WtmCode > 0)
                            {//审批模板已经自动选择审批人
                                return;
                            }
                        }
                        // A role string not listed here leaves the picker title unset.
                        switch (modifyType)
                        {
                            case "NextApproveler":
                                model.Title = AppResource.NextApproveler;
                                break;
                            case "Approveler":
                                model.Title = AppResource.Approvaler;
                                break;
                            case "Scorer":
                                model.Title = AppResource.Scorer;
                                break;
                            case "Follower":
                                model.Title = AppResource.Followor;
                                break;
                            case "Excutor":
                                model.Title = AppResource.Excutor;
                                break;
                        }
                    }

                    // When the server forces next-approver selection, several users may be picked.
                    if (_writeModel.FroceShowNextApprover)
                    {
                        model.IsMultiChoose = true;
                    }
                    model.BarButtonIndex = TabBarsButtonEnum.Other1;
                    // Each role hands the picker result to its own model update. The returned name
                    // goes into the matching label property, whose getter then shows it instead of
                    // asking the model.
                    await AsyncNavigatonTo("SelectCompanyStructPage", model, false, false, true, callbackParms =>
                    {
                        if (callbackParms is SelStructTransModel structModel)
                        {
                            if (tp is string modifyType)
                            {
                                if (modifyType == "Approveler")
                                {
                                    ApprovelerName = _writeModel.UpdateApprovelerName(structModel);
                                }
                                else if (modifyType == "Scorer")
                                {
                                    ScorerName = _writeModel.UpdateScorerData(structModel);
                                }
                                else if (modifyType == "NextApproveler")
                                {
                                    NextApprovelerName = _writeModel.UpdateNextApprovelerInfo(structModel);
                                }
                                else if (modifyType == "Follower")
                                {
                                    FollowerUserName = _writeModel.UpdateFollowerData(structModel);
                                }
                                else if (modifyType == "Excutor")
                                {
                                    ExcusorUserName = _writeModel.UpdateExcusorData(structModel);
                                }
                                // The selection is remembered only after the picker returns a
                                // result, so backing out keeps the earlier remembered choice.
                                lastSelInfoDic[modifyType] = structModel.GetOriChoosedModelInfo();
                            }
                        }
                    });
                });
            }
        }
        #endregion

        #region *** Used in OAWriteVoicePage ***
        public Command AudioLongPressCommand
        {
            get
            {
                return new Command(AudioLongPressAction);
            }
        }
        /// <summary>
        /// Only writes the parameter to the console.
        /// </summary>
        public void AudioLongPressAction(object t)
        {
            System.Console.WriteLine(t);
        }
        public Command VoiceRecorderCommand
        {
            get
            {
                return new Command(VoiceRecorderAction);
            }
        }
        /// <summary>
        /// Only writes a marker to the console. Pressing and releasing are handled by the separate
        /// pressed and released commands.
        /// </summary>
        public void VoiceRecorderAction(Object t)
        {//视图被销毁的时候，会自动触发按钮的松开  
            System.Console.WriteLine("OnButtonPressed");
        }
        public Command AudioButtonPressedCommand
        {
            get
            {
                return new Command(AudioButtonPressedAction);
            }
        }
        /// <summary>
        /// Recording starts only inside the permission callback, so a denied permission never
        /// reaches StartRecordAudio.
        /// </summary>
        public void AudioButtonPressedAction()
        {
            PermissionsCheckHelper.MicrophonePermissionCheck(() =>
            {
                StartRecordAudio();
            });
            System.Console.WriteLine("AudioButtonPressedAction");
        }
        async void StartRecordAudio()
        {
            // The same recorder model is reused for every later recording on this page and for
            // playback.
            if (_audioRecorderModel == null)
            {
                _audioRecorderModel = new OAAudioRecorderModel();
            }
            VoiceShowName = AppResource.Release_And_Over;
            // Release is only handled after recording has started. A release that arrives before
            // the permission check finishes is ignored.
            _canReleaseVoiceBtn = true;
            // The release flag is set before the recording call is awaited, so a release that
            // arrives while recording is starting still stops it.
            await _audioRecorderModel?.StartRecordAudio();
        }
        bool _canReleaseVoiceBtn = false;//防止按下的时候还没有开始录音
        public Command AudioButtonReleasedCommand
        {
            get
            {
                return new Command(AudioButtonReleasedAction);
            }
        }
        public async void AudioButtonReleasedAction()
        {
            if (!_canReleaseVoiceBtn)
            {
                return;
            }
            // The flag is cleared before any await, so a second release during the stop returns
            // early.
            _canReleaseVoiceBtn = false;
            System.Console.WriteLine("AudioButtonReleasedAction");
            VoiceShowName = AppResource.Press_And_Speak;
            await _audioRecorderModel?.StopRecordAudio();
            // Only recordings with a measured duration above zero are kept as an attachment.
            if (_audioRecorderModel.GetAudioTime() > 0)
            {//超过一秒才算成功
                // The model receives the recorder's file name and duration, and the table is
                // rebuilt to show the voice cell.
                _writeModel.AddAudioReocrderAttach(_audioRecorderModel.GetAudioFileName(), _audioRecorderModel.GetAudioTime());
                UpdateTableView();
            }
            // The board is hidden whether or not a recording was kept.
            BottomBoardIsVisiable = false;
        }
        #endregion

        #region *** Used in OAWriteEmailPage ***
        public Command ScrollViewDidScrollCommand
        {
            get
            {
                return new Command((t) =>
                {
                    // With the keyboard already down, scrolling only closes an open board. The
                    // open check avoids a redundant re-layout.
                    if (_keyboardHeigh == 0)
                    {//键盘落下时设置底部的视图为false
                        if (BottomBoardIsVisiable)
                        {//为了防止视图的重复刷新导致布局问题，先判断有没有隐藏框
                            UpdateAddBtn(false);
                            BottomBoardIsVisiable = false;
                        }
                        return;
                    }
                    // With the keyboard up, scrolling dismisses it. The margin is reset here at
                    // once instead of waiting for the keyboard service to report a height of zero.
                    _keyboardHeigh = 0;
                    _keyboardService.HiddenKeyboardNotice();
                    BottomViewMargin = new Thickness(0, 0, 0, _keyboardHeigh);
                    BottomBoardIsVisiable = false;
                });
            }
        }
        #endregion

        #region *** Used in OAWriteVoiceCell ***
        public Command AudioRecorderPlayCommand
        {
            get
            {
                return new Command(AudioRecorderPlayAction);
            }
        }
        /// <summary>
        /// Plays the Content of the model's audio attachment through the recorder model. That
        /// recorder model is created by a recording made on this page.
        /// </summary>
        public void AudioRecorderPlayAction()
        {
            _audioRecorderModel.PlayAudio(_writeModel.AudioRecorderAttach().Content);
        }
        public Command AudioRecorderDeleteCommand
        {
            get
            {
                return new Command(AudioRecorderDeleteAction);
            }
        }
        /// <summary>
        /// Removes the audio attachment from the model and rebuilds the table so the voice cell
        /// disappears.
        /// </summary>
        public void AudioRecorderDeleteAction()
        {
            _writeModel.DeleteAudioRecorderAttach();
            UpdateTableView();
        }
        #endregion

        #region *** Used in OAWriteLocationCell ***
        public Command OAWriteLocationCommand
        {
            get
            {
                return new Command(OAWriteLocationAction);
            }
        }
        public async void OAWriteLocationAction()
        {
            // The map page is opened with no parameter. Its callback decides whether a location is
            // added or removed.
            await AsyncNavigatonTo("AmapNearByListPage", null, false, false, true, (t) =>
            {
                if (t is OAAmapModel searchModel)
                {
                    var newAttach = new AttachmentItemModel();
                    newAttach.MediaType = IMMediaType.Location;
                    // The address is the province, city, district, street and building joined with
                    // no separator. Coming back without a location removes any existing location
                    // attachment.
                    newAttach.Content = searchModel.Province + searchModel.City + searchModel.District + searchModel.Street + searchModel.Building;
                    // Longitude comes first, then latitude, both converted to decimal before they
                    // are formatted.
                    newAttach.BaseRef = Core.Category.StingCategory.ToLngLatStr((decimal)searchModel.Longitude, (decimal)searchModel.Latitude);
                    _writeModel.AddLocationAttach(newAttach);
                }
                else
                {
                    _writeModel.DeleteLocationAttach();
                }
                // All three location display values are read from the model after either branch.
                // For example, with no location the row shows the normal icon, the GetAddress text
                // and grey.
                LocationIconImage = _writeModel == null || _writeModel.LocationAttach() == null ? "iocation_norma.png" : "iocation_icon.png";
                var locationInfo = _writeModel?.LocationAttach();
                LocationContentValue = locationInfo == null ? AppResource.GetAddress : locationInfo.Content;
                LocationColorValue = locationInfo == null ? Color.Gray : (Color)Application.Current.Resources["SAPBlue"];
            });
        }
        #endregion

        #region *** Navigation Right Btn Click Function ***
        /// <summary>
        /// Empty hook that subclasses can override. It runs when OAWriteOKName is not the publish
        /// text.
        /// </summary>
        protected virtual void OtherNavRightBtnAction()
        {
        }
        /// <summary>
        /// Calls NavRightBtnAction with its default, so the button text is checked first.
        /// </summary>
        public Command NavRightBtnCommand
        {
            get
            {
                return new Command((t) =>
                {
                    NavRightBtnAction();
                });
            }
        }
        /// <summary>
        /// True from the start of publishing until it ends or fails, so repeated taps are ignored
        /// while it is running.
        /// </summary>
        bool _isUploading = false;
        /// <summary>
        /// 右侧按钮按下的点击事件
        /// </summary>
        /// <param name="needCheckOkName">是否需要检查右侧按钮的文字（OKName）</param>
        public async void NavRightBtnAction(bool needCheckOkName = true)
        {
            if (needCheckOkName && OAWriteOKName != AppResource.Publish)
            {
                OtherNavRightBtnAction();
                return;
            }

            // Guards against a second tap while an upload is running. Every early return below
            // resets _isUploading before returning, and so does the final line. If one of them
            // skipped the reset, the page could never publish again.
            if (_isUploading)
            {
                return;
            }
            _isUploading = true;
            // The content is copied back and the data folded before CheckMustInput runs, so the
            // required-field check sees the text the user typed in the editors.
            _writeModel.BackContentToPost();
            // DataFolder runs on the model before validation, together with BackContentToPost.
            _writeModel.DataFolder();

            //发布之前检查必选项，所有的单据类型都需要待检查
            var (ok, notice) = _writeModel.CheckMustInput();
            // Set by QueryApproveNeedSelectUser when the server answers 2. In that case a reply
            // that carries no next-stage approve users is rejected here, even though
            // CheckMustInput passed.
            if (ok && isMustSelNextApproveUsers)
            {
                // Only an ApproveCommentModel reply is checked here. Other reply types and new
                // documents pass on to the next step.
                if (_writeModel.replyModel is ApproveCommentModel approveReply)
                {
                    if (approveReply.NextDynamicStageApproveUsers == null ||
                        approveReply.NextDynamicStageApproveUsers.Count == 0)
                    {
                        ok = false; notice = "必须设置阶段审批用户";
                    }
                }
            }

            if (!ok)
            {
                ToastHelper.ShowToastError(notice);
                _isUploading = false;
                return;
            }
            // Template fields are only collected when a document is being created. Replies never
            // send TemplateData.
            if (_writeModel.ReplyType == OAReplyTypeEnum.CreateOrder)
            {//创建单据的情况下判断一下模板项目是否已经填写
                // The template list is checked before TemplateData is rebuilt, so a missing
                // required field stops publishing with TemplateData still empty.
                if (TemplateDataList != null && TemplateDataList.Count > 0)
                {
                    if (_writeModel.oaModel.TemplateData == null)
                    {
                        _writeModel.oaModel.TemplateData = new List<TemplateDataModel>();
                    }
                    foreach (OAWriteFieldModel fieldModel in TemplateDataList)
                    {
                        // Stops at the first required field that has no value, so the toast names
                        // only that one field.
                        if (fieldModel.NotNull && string.IsNullOrEmpty(fieldModel.FieldValue))
                        {
                            ok = false;
                            notice = AppResource.Please_Input + fieldModel.FieldCaption;
                            break;
                        }
                    }
                }
                if (!ok)
                {
                    ToastHelper.ShowToastError(notice);
                    _isUploading = false;
                    return;
                }
                if (TemplateDataList != null && TemplateDataList.Count > 0)
                {
                    if (_writeModel.oaModel.TemplateData == null)
                    {
                        _writeModel.oaModel.TemplateData = new List<TemplateDataModel>();
                    }
                    // TemplateData is cleared and rebuilt from TemplateDataList, so a second
                    // publish attempt after a failure does not add the fields twice.
                    _writeModel.oaModel.TemplateData.Clear();
                    foreach (OAWriteFieldModel fieldModel in TemplateDataList)
                    {
                        // Each field is converted with ChangeToDataModel, and the list order is
                        // kept.
                        _writeModel.oaModel.TemplateData.Add(fieldModel.ChangeToDataModel());
                    }
                }
            }

            //开始发布
            ToastHelper.ShowLoading(AppResource.UpLoading);
            // Stale image attachments are removed before the upload so StartPostAttachInfo only
            // posts what is still chosen. When the upload fails, publishing stops before any
            // create or reply call is made.
            _writeModel.DeleteImageAttach(null, true);
            (bool isSucc, string message) = await _writeModel.StartPostAttachInfo();
            // Upload failure hides the loading indicator, shows the message and clears the upload
            // flag. No create or reply call is made.
            if (!isSucc)
            {
                ToastHelper.HideLoading();
                ToastHelper.ShowToastError(message);
                _isUploading = false;
                return;
            }
            // Runs only after a successful attachment upload, before the create or reply call.
            _writeModel.FolderImageAttachList();
            bool isSucc1; ApiItemResult<long> reslut;
            // For a create, success navigates back carrying the new DocEntry. On failure the
            // loading indicator is hidden, the error is shown, and the page stays where it is.
            if (_writeModel.ReplyType == OAReplyTypeEnum.CreateOrder)
            {//创建
                // Approval documents go through CreateApproveOA together with the template list.
                // That list is still null when no template was fetched.
                if (_writeModel.oaModel.OrderType == OAOrderType.Approve)
                {//审批
                    var params1 = _writeModel.oaModel as OAApproveModel;
                    (isSucc1, reslut) = await OAService.CreateApproveOA(_companyModel, params1, _writeModel.ApproveTemlateList);
                }
                else
                {
                    (isSucc1, reslut) = await OAService.CreateOA(_companyModel, _writeModel.oaModel);
                }
                if (isSucc1)
                {
                    ToastHelper.HideLoading();
                    await ToastHelper.ShowToastSuccessAsync(_writeModel.GetCreateSuccessNotice());
                    // DocEntry is set from the service result after the success toast, and before
                    // the document is passed back through DelayBack.
                    _writeModel.oaModel.DocEntry = reslut.Result;
                    DelayBack(_writeModel.oaModel);
                }
                else
                {
                    ToastHelper.HideLoading();
                    // Falls back to the generic network-failure text when the result or its Msg is
                    // empty.
                    ToastHelper.ShowToastError(string.IsNullOrEmpty(reslut?.Msg) ? AppResource.NetRequestFailed : reslut.Msg);
                }
            }
            else
            {//回复
                // The comment post data must be configured before any of the reply calls below
                // read replyModel.
                _writeModel.ConfigCommentPostInfoData();
                bool isSucc2; ApiItemResult<OABaseModel> data;
                switch (_writeModel.ReplyType)
                {
                    // The three approval reply types share one call. On success the document
                    // detail is fetched again so going back carries fresh data; if that fetch
                    // fails, the page stays open.
                    case OAReplyTypeEnum.ApproveAgree:
                    case OAReplyTypeEnum.ApproveDisagree:
                    case OAReplyTypeEnum.ApproveTransfer:
                        {
                            (isSucc1, data) = await OAService.OAApproveOrderComment(_companyModel, _writeModel.replyModel);
                            if (isSucc1)
                            {
                                ToastHelper.HideLoading();
                                //获取单据详情，用于详情返回
                                (isSucc2, data) = await OAService.OABillDetail(_companyModel, _writeModel.oaModel.OrderType, _writeModel.oaModel.DocEntry);
                                if (isSucc2)
                                {
                                    await ToastHelper.ShowToastSuccessAsync(_writeModel.GetCreateSuccessNotice());
                                    DelayBack(data.Result);
                                }
                            }
                            else
                            {
                                ToastHelper.HideLoading();
                                ToastHelper.ShowToastError(string.IsNullOrEmpty(data?.Msg) ? AppResource.NetRequestFailed : data.Msg);
                            }
                        }
                        break;
                    case OAReplyTypeEnum.JournalScore:
                        {
                            // The star score is sent with the reply. The loading indicator is
                            // hidden before the result is checked, and a null result skips the
                            // detail fetch.
                            var result = await OAService.OAJounalScore(_companyModel, _writeModel.replyModel, StarNum);
                            ToastHelper.HideLoading();
                            if (result != null)
                            {
                                //获取单据详情，用于详情返回
                                (isSucc1, data) = await OAService.OABillDetail(_companyModel, _writeModel.oaModel.OrderType, _writeModel.oaModel.DocEntry);
                                if (isSucc1)
                                {
                                    await ToastHelper.ShowToastSuccessAsync(_writeModel.GetCreateSuccessNotice());
                                    DelayBack(data.Result);
                                }
                            }
                        }
                        break;
                    default:
                        {
                            (isSucc, reslut) = await OAService.AddOaComment(_companyModel, _writeModel.replyModel);
                            ToastHelper.HideLoading();
                            if (isSucc)
                            {
                                await ToastHelper.ShowToastSuccessAsync(_writeModel.GetCreateSuccessNotice());
                                _writeModel.replyModel.Code = reslut.Result;
                                _writeModel.UpdateCommentModelSelf(_writeModel.replyModel);
                                DelayBack(_writeModel.replyModel);
                            }
                        }
                        break;
                }
            }
            // Reached after every create or reply path, whether it succeeded or not, so publishing
            // can be tried again.
            _isUploading = false;
        }
        bool isUploadDataSuccess = false;
        /// <summary>
        /// Called once a publish succeeds. isUploadDataSuccess is set first, so that Destroy does
        /// not store the just-published input as a draft. A draft this page was opened from is
        /// deleted.
        /// </summary>
        public async void DelayBack(object backParams = null)
        {
            isUploadDataSuccess = true;
            if (!string.IsNullOrEmpty(_writeModel.DraftID))
            {
                // The draft is deleted and awaited before any navigation starts.
                await DraftModel.DeleteDraft(WriteModel.DraftID);
            }

            // Both paths broadcast OAWritePageGoBack. Coming from OADesignEditPage, the page goes
            // back without parameters. Otherwise a CallBackDelegate, if one is set, replaces the
            // normal back navigation.
            if (NavigationService.GetNavigationUriPath().Contains("OADesignEditPage"))
            {
                // Listeners subscribed to OAWritePageGoBack are told before the page navigates
                // back.
                MessagingCenter.Send<object, string>(new object(), "OAWritePageGoBack", "");
                await AsyncGoBack();
            }
            else
            {//当前是写页面过来的
                MessagingCenter.Send<object, string>(new object(), "OAWritePageGoBack", "");
                if (_writeModel.CallBackDelegate != null)
                {
                    // The delegate gets null, not backParams, and no back navigation follows. The
                    // callback owner decides what happens next.
                    _writeModel.CallBackDelegate(null);
                    return;
                }
                await AsyncGoBack(backParams);
            }
        }
        #endregion
        #endregion

        #region *** Overrings ***
        /// <summary>
        /// Unsent input is kept as a draft only when no publish succeeded and the draft helper
        /// decides there is something worth storing.
        /// </summary>
        public override void Destroy()
        {
            // After a successful publish nothing is saved, so a published input never comes back
            // as a draft.
            if (isUploadDataSuccess == false)
            {
                if (OAWriteModel_Draft.CheckIsNeedStoreDraft(_writeModel))
                {
                    OAWriteModel_Draft.StoreDraftInfo(_writeModel);
                }
            }
            // The base class is torn down only after the draft decision, which still needs
            // _writeModel.
            base.Destroy();
        }
        #endregion
    }
}
