/*
 * Runs a batch approval list in which the user enters selection mode, picks documents, and then
 * agrees to or refuses all of them through one dialog. The user enters selection mode from the
 * nav-bar button, or arrives with it forced on. The selection is kept in _selBatchApproveList, and
 * each cell's BatchApproveStatusModel mirrors it, so cells that are rebuilt get their selection
 * back. After the user confirms, the selected documents are sent one at a time, and each is
 * removed from the list once it succeeds. The bottom bar's texts and colours are worked out again
 * from the list count after every change. The keyboard notice registered in the constructor is
 * removed in Destroy.
 */
using Prism.Events;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.OA;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OA.BatchApprove
{
    public class OABatchApprovePageViewModel : OABillListPageViewModel
    {
        /// <summary>
        /// Holds the DocEntry values of the selected documents, with no duplicates.
        /// StartBatchApprove always sends the first entry and removes it after it succeeds.
        /// </summary>
        List<long> _selBatchApproveList = new List<long>();
        private KeyboardNoticeService _keyboradService;
        private bool _isShowBottomView = false;
        private bool _batchApproveShowKeyBoard = false;
        bool _confirmCancelDialog = false;
        /// <summary>
        /// Set to true when the agree button opened the dialog and false for refuse. It decides
        /// both the request type and whether the dialog text may be empty.
        /// </summary>
        bool _isChooseConfirmBtn = false;

        /// <summary>
        /// An empty value means the nav-bar button is hidden, which happens in forced batch mode.
        /// Otherwise it toggles between the batch-approval text and the cancel text.
        /// </summary>
        string _batchNavRightStr = "";
        string _dialogPlaceHolder = "";
        string _dialogTextContent = "";
        string _batchAllChooseStr = AppResource.ALLChoose;
        string _batchAgreeStr = AppResource.Agree;
        string _batchRefuseStr = AppResource.Refuse;
        string _dialogConfirmColor = "41A0FF";
        string _dialogConfirmStr = AppResource.Confirm;
        string _batchAgreeBGColor = "#FFFFFF";
        string _batchRefuseBGColor = "#FFFFFF";
        string _batchAgreeTextColor = "#999999";
        string _batchRefuseTextColor = "#999999";

        public OABatchApprovePageViewModel(INavigationService navigationService, IDialogService dialogService, IEventAggregator eventAggregator,
            FileManagerService fileService, KeyboardNoticeService keyboardNoticeService) : base(navigationService, dialogService, eventAggregator, fileService)
        {
            // The handler is registered here and removed in Destroy, so the service holds no
            // reference after the page goes away.
            _keyboradService = keyboardNoticeService;
            _keyboradService.AddKeyboardNotice(KeyboradNotice);
        }

        /// <summary>
        /// Sets the starting nav-bar and bottom-bar state once the page parameters are known.
        /// </summary>
        protected override void SubPageParamsInit()
        {
            ChangeNavRightStrStatus();
        }

        public string BatchNavRightStr
        {
            get { return _batchNavRightStr; }
            set { SetProperty(ref _batchNavRightStr, value); }
        }

        public bool IsShowBottomView
        {
            get { return _isShowBottomView; }
            set { SetProperty(ref _isShowBottomView, value); }
        }

        public bool BatchApproveShowKeyBoard
        {
            get { return _batchApproveShowKeyBoard; }
            set { SetProperty(ref _batchApproveShowKeyBoard, value); }
        }

        public bool ConfirmCancelDialog
        {
            get { return _confirmCancelDialog; }
            set { SetProperty(ref _confirmCancelDialog, value); }
        }

        public string DialogPlaceHolder
        {
            get { return _dialogPlaceHolder; }
            set { SetProperty(ref _dialogPlaceHolder, value); }
        }

        public int BatchCancellBtnTextFontSize
        {
            get
            {
                // Gives the cancel button a larger font on iOS (18) than on other platforms (15).
                if (Device.RuntimePlatform == "iOS")
                {
                    return 18;
                }
                return 15;
            }
        }

        public string DialogTextContent
        {
            get { return _dialogTextContent; }
            set { SetProperty(ref _dialogTextContent, value); }
        }

        public string BatchAllChooseStr
        {
            get { return _batchAllChooseStr; }
            set { SetProperty(ref _batchAllChooseStr, value); }
        }

        public string BatchAgreeStr
        {
            get { return _batchAgreeStr; }
            set { SetProperty(ref _batchAgreeStr, value); }
        }

        public string BatchRefuseStr
        {
            get { return _batchRefuseStr; }
            set { SetProperty(ref _batchRefuseStr, value); }
        }

        public string DialogConfirmColor
        {
            get { return _dialogConfirmColor; }
            set { SetProperty(ref _dialogConfirmColor, value); }
        }

        public string DialogConfirmStr
        {
            get { return _dialogConfirmStr; }
            set { SetProperty(ref _dialogConfirmStr, value); }
        }

        public string BatchAgreeBGColor
        {
            get { return _batchAgreeBGColor; }
            set { SetProperty(ref _batchAgreeBGColor, value); }
        }

        public string BatchRefuseBGColor
        {
            get { return _batchRefuseBGColor; }
            set { SetProperty(ref _batchRefuseBGColor, value); }
        }

        public string BatchAgreeTextColor
        {
            get { return _batchAgreeTextColor; }
            set { SetProperty(ref _batchAgreeTextColor, value); }
        }

        public string BatchRefuseTextColor
        {
            get { return _batchRefuseTextColor; }
            set { SetProperty(ref _batchRefuseTextColor, value); }
        }

        public string BatchAllChooseTextColor => "#41A0FF";

        /// <summary>
        /// Flips between normal mode and selection mode. The bottom bar shows only while the button
        /// reads Cancel. For example, the first call sees "" and sets the batch-approval text with
        /// the bar hidden, and the next call sets Cancel with the bar shown.
        /// </summary>
        private void ChangeNavRightStrStatus()
        {
            // Forced batch mode has no way out, so the button text is cleared and the bottom bar
            // stays visible.
            if (_forceShowBatchApprove)
            {
                BatchNavRightStr = "";
                IsShowBottomView = true;
                return;
            }
            if (BatchNavRightStr == "" || BatchNavRightStr == AppResource.Cancel)
            {
                BatchNavRightStr = AppResource.BatchApproval;
            }
            else
            {
                BatchNavRightStr = AppResource.Cancel;
            }
            IsShowBottomView = BatchNavRightStr == AppResource.Cancel;
        }

        /// <summary>
        /// Does nothing while the button is hidden. Otherwise it toggles the mode and then
        /// refreshes every loaded cell, so the cover and the selection marks match the new mode.
        /// </summary>
        protected override void NavRightBtnAction()
        {
            if (string.IsNullOrEmpty(BatchNavRightStr))
            {
                return;
            }
            ChangeNavRightStrStatus();
            UpdateContentBatchApproveStatus();
        }

        //更新ContentArray里的数据，每个都要更新
        private void UpdateContentBatchApproveStatus()
        {
            foreach (SAPGroupArrayModel group in ContentArray)
            {
                foreach (var cell in group)
                {
                    if (cell is OACellModel model)
                    {
                        BatchApproveHandleBeforeStore(model);
                    }
                }
            }
        }

        /// <summary>
        /// Prepares a cell for batch display, creating its status model the first time it is
        /// needed.
        /// </summary>
        protected override void BatchApproveHandleBeforeStore(OACellModel cellModel)
        {
            cellModel.IsBatchApprove = true;
            if (cellModel.BatchApproveStatusModel == null)
            {
                cellModel.BatchApproveStatusModel = new OABatchApproveBindleModel();
            }
            // The cover layer shows while in selection mode, that is, when the button reads Cancel
            // or batch mode is forced.
            cellModel.BatchApproveStatusModel.IsVisiableCoverBG = BatchNavRightStr == AppResource.Cancel || _forceShowBatchApprove;

            cellModel.BatchApproveStatusModel.HeadApprovelStatusImageName = cellModel.HeadApprovelStatusImageName;
            // The approval status icon and the cover are shown in turn, never both at once.
            cellModel.BatchApproveStatusModel.HeadShowApprovelStatusImage = !cellModel.BatchApproveStatusModel.IsVisiableCoverBG;

            // Restores the selection from the list, so cells that were recreated keep their
            // checked state.
            cellModel.BatchApproveStatusModel.IsSelected = _selBatchApproveList.Contains(cellModel.DocEntry);
        }

        /// <summary>
        /// Works out the bottom bar from the selection count. With 0 selected, both buttons show
        /// white backgrounds with grey text and plain labels. With 2 selected, agree turns blue
        /// with white text and refuse turns pink with red text, and each label has "(2)" added to
        /// it.
        /// </summary>
        private void UpdateBottomShowInf()
        {
            //batch all choose
            BatchAllChooseStr = _selBatchApproveList.Count != ContentArray.Count ? AppResource.ALLChoose : AppResource.CancellALLChoose;
            //batch approve

            if (_selBatchApproveList.Count == 0)
            {
                BatchAgreeBGColor = "#FFFFFF";
                BatchRefuseBGColor = "#FFFFFF";
                BatchAgreeTextColor = "#999999";
                BatchRefuseTextColor = "#999999";
                BatchAgreeStr = AppResource.Agree;
                BatchRefuseStr = AppResource.Refuse;
            }
            else
            {
                BatchAgreeBGColor = "#41A0FF";
                BatchRefuseBGColor = "#FFDEDE";
                BatchAgreeTextColor = "#FFFFFF";
                BatchRefuseTextColor = "#FF0000";
                BatchAgreeStr = string.Format("{0}({1:D})", AppResource.Agree, _selBatchApproveList.Count);
                BatchRefuseStr = string.Format("{0}({1:D})", AppResource.Refuse, _selBatchApproveList.Count);
            }
        }

        //cell单击进行批量审批切换
        public Command BatchApproveTapCommand => new Command((t) =>
        {
            if (t is OACellModel model)
            {
                ChangeBatchApproveSelStatus(model);
                UpdateBottomShowInf();
            }
        });

        public Command BatchAllChooseCommand => new Command((t) =>
        {
            // The current button text decides the action: the all-choose text selects everything,
            // and anything else clears the selection.
            if (BatchAllChooseStr == AppResource.ALLChoose)
            {
                //全选
                ChangeBatchApproveSelStatus(null, true, 1);
            }
            else
            {
                //取消全选
                ChangeBatchApproveSelStatus(null, true, -1);
            }
            UpdateBottomShowInf();

        });

        /// <summary>
        /// Adding skips DocEntry values already present, so the list holds no duplicates. Removing
        /// a value that is absent changes nothing.
        /// </summary>
        private void UpdateSelBatchApproveList(long docentry, bool isSel)
        {
            if (isSel)
            {
                if (!_selBatchApproveList.Contains(docentry))
                {
                    _selBatchApproveList.Add(docentry);
                }
            }
            else
            {
                _selBatchApproveList.Remove(docentry);
            }
        }

        /// <summary>
        /// With isForceTo set to 1 it marks every cell selected, with -1 it clears them all, and
        /// with 0 it acts only on the cell whose DocEntry matches cellModel. In that single-cell
        /// case isVerse toggles the mark, or when false just reads it back.
        /// </summary>
        private void ChangeBatchApproveSelStatus(OACellModel cellModel, bool isVerse = true, int isForceTo = 0)
        {
            foreach (SAPGroupArrayModel group in ContentArray)
            {
                bool isFind = false;
                long findDocEntry = 0;
                bool isSel = false;
                foreach (var cell in group)
                {
                    if (cell is OACellModel model)
                    {
                        if (isForceTo == 1)
                        {
                            //全选
                            model.BatchApproveStatusModel.IsSelected = true;
                            findDocEntry = model.DocEntry;
                            isSel = model.BatchApproveStatusModel.IsSelected;
                        }
                        else if (isForceTo == -1)
                        {
                            //取消全选
                            model.BatchApproveStatusModel.IsSelected = false;
                            findDocEntry = model.DocEntry;
                            isSel = model.BatchApproveStatusModel.IsSelected;
                        }
                        else if (model.DocEntry == cellModel.DocEntry)
                        {
                            if (isVerse)
                            {
                                model.BatchApproveStatusModel.IsSelected = !model.BatchApproveStatusModel.IsSelected;
                            }
                            findDocEntry = model.DocEntry;
                            isSel = model.BatchApproveStatusModel.IsSelected;
                            isFind = true;
                        }
                    }
                }
                // The forced modes update the list for every group. The single-cell mode updates
                // it only for the group that held the match.
                if (isForceTo != 0)
                {
                    UpdateSelBatchApproveList(findDocEntry, isSel);
                }
                else if (isFind)
                {
                    UpdateSelBatchApproveList(findDocEntry, isSel);
                }

                // A single-cell match ends the search once its group is done. The forced modes run
                // through all groups.
                if (isFind)
                {
                    return;
                }
            }
        }

        public Command BatchRefuseBtnCommand => new Command((t) =>
        {
            HandleBatchRefuseBtnAction();
        });

        private void HandleBatchRefuseBtnAction()
        {
            // With nothing selected, the agree and refuse buttons do nothing.
            if (_selBatchApproveList.Count == 0)
            {
                return;
            }
            // Sets up the shared dialog for refusing: a required-reason placeholder, a refuse
            // confirm label in red, and the keyboard shown.
            DialogPlaceHolder = AppResource.PleaseFillInTheRejectionReason_Required;
            DialogConfirmStr = AppResource.ConfirmRefuse;
            DialogConfirmColor = "#C63B38";
            ConfirmCancelDialog = true;
            BatchApproveShowKeyBoard = true;
            _isChooseConfirmBtn = false;
        }

        public Command BatchConfirmBtnCommand => new Command((t) =>
        {
            HandleBatchConfirmBtnAction();
        });

        private void HandleBatchConfirmBtnAction()
        {
            if (_selBatchApproveList.Count == 0)
            {
                return;
            }
            // Sets up the same dialog for agreeing, where the description is optional.
            DialogPlaceHolder = AppResource.PleaseFillInTheDescription_Optional;
            DialogConfirmStr = AppResource.ConfirmAgree;
            DialogConfirmColor = "#41A0FF";
            ConfirmCancelDialog = true;
            BatchApproveShowKeyBoard = true;
            _isChooseConfirmBtn = true;
        }

        private void KeyboradNotice(int height)
        {
        }

        public Command DialogCancellCommand => new Command((t) =>
        {
            HandleDialogCancellAction();
        });

        public Command DialogConfirmCommand => new Command((t) =>
        {
            HandleDialogConfirmAction();
        });

        /// <summary>
        /// Closes the dialog and hides the keyboard. The selection and the typed text stay as they
        /// are.
        /// </summary>
        private void HandleDialogCancellAction()
        {
            ConfirmCancelDialog = false;
            _keyboradService.HiddenKeyboardNotice();
            BatchApproveShowKeyBoard = false;
        }

        /// <summary>
        /// The dialog closes before the input is checked, so a refusal with an empty reason ends
        /// with an error toast and the dialog closed.
        /// </summary>
        private void HandleDialogConfirmAction()
        {
            ConfirmCancelDialog = false;
            _keyboradService.HiddenKeyboardNotice();
            BatchApproveShowKeyBoard = false;

            //check input
            //可以为空，在后台进行判断
            if (!_isChooseConfirmBtn && string.IsNullOrEmpty(DialogTextContent))
            {
                ToastHelper.ShowToastError(AppResource.PleaseFillInTheRejectionReason);
                return;
            }

            // The loading indicator stays up while the whole chain of submissions runs, and
            // StartBatchApprove hides it when the chain ends.
            ToastHelper.ShowLoading(AppResource.Submitting);

            // StartBatchApprove
            StartBatchApprove();
        }

        /// <summary>
        /// Submits the first selected document, and after success removes it and calls itself again
        /// until the list is empty. When a submission fails, the loop ends and the failure message is
        /// shown. A selected DocEntry with no approval record in _originalData stops the loop
        /// with an error.
        /// </summary>
        private async void StartBatchApprove()
        {
            long docentry = 0;
            if (_selBatchApproveList.Count > 0)
            {
                // Always takes the front entry. A successful submission removes it, which moves
                // the next one to the front.
                docentry = _selBatchApproveList[0];
                //has approve list
                OAApproveModel findApproveModel = null;
                // Only an OAApproveModel can be submitted. A match of any other type counts as not
                // found.
                foreach (var model in _originalData)
                {
                    if (model.DocEntry == docentry)
                    {
                        if (model is OAApproveModel approveModel)
                        {
                            findApproveModel = approveModel;
                            break;
                        }
                    }
                }
                if (findApproveModel != null)
                {
                    // The request is built as agree when _isChooseConfirmBtn is true and as refuse
                    // otherwise. The same dialog text goes with every document in the batch.
                    var sendModel = OAWriteModel.GetApprovelAgreeOrRefusePostParams(_paramsModel.Company, findApproveModel, _isChooseConfirmBtn);
                    sendModel.Content = DialogTextContent;
                    var approveResult = await OAService.OAApproveOrderComment(_paramsModel.Company, sendModel);
                    // Item1 tells whether the call succeeded, and Item2 may carry the server
                    // message shown on failure.
                    var isSucc = approveResult.Item1;
                    if (isSucc)
                    {
                        //更新下当前body
                        UpdateCellWithOABaseModel(findApproveModel, true, false);

                        // The item is removed before the recursive call. Without this, the same
                        // document would be sent again.
                        _selBatchApproveList.Remove(docentry);
                        UpdateBottomShowInf();
                        StartBatchApprove();
                        return;
                    }
                    else
                    {
                        ToastHelper.HideLoading();
                        // Shows the server's message, or the generic network error when none is
                        // returned. Documents still selected stay in the list.
                        ToastHelper.ShowToastError(string.IsNullOrEmpty(approveResult.Item2?.Msg) ? AppResource.NetRequestFailed : approveResult.Item2.Msg);
                        return;
                    }
                }
                else
                {
                    ToastHelper.HideLoading();
                    ToastHelper.ShowToastError(AppResource.NoFindConnectOABill);
                    return;
                }
            }
            // This point is reached only when the list is empty, normally after the last document
            // was submitted.
            ToastHelper.HideLoading();
            ToastHelper.ShowToastSuccess($"{AppResource.BatchApproval}{AppResource.Success}");
        }

        public override void Destroy()
        {
            // Unregisters the keyboard handler that the constructor registered.
            base.Destroy();
            _keyboradService?.RemoveKeyboardNotice();
        }
    }
}
