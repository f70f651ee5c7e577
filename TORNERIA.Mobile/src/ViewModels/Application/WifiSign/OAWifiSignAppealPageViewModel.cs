/*
 * Collects appeal text on a page whose popup frame follows the on-screen keyboard, then either
 * returns the text to the calling page or uploads it first. The keyboard listener is added in the
 * constructor and removed when the page disappears, so those two calls must stay paired. The
 * navigation model received on arrival decides which path saving takes.
 */
using System;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.WifiSign.Req;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.WifiSign
{
    public class OAWifiSignAppealPageViewModel : SAPCallBackBaseModel
    {
        private KeyboardNoticeService _keyboardService;
        /// <summary>
        /// Set from the navigation parameters; HandleSaveLogical reads it.
        /// </summary>
        private OAWifiSignPageTransModel _transModel;

        public OAWifiSignAppealPageViewModel(INavigationService navigationService,
            KeyboardNoticeService keyboardNoticeService) : base(navigationService)
        {
            this._keyboardService = keyboardNoticeService;
            this._keyboardService.AddKeyboardNotice(KeyboardHeighChanged);
        }

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is OAWifiSignPageTransModel tModel)
            {
                this._transModel = tModel;
            }
        }

        public override void ViewWillDisAppear(object parameters)
        {
            this._keyboardService.RemoveKeyboardNotice();
        }

        public void KeyboardHeighChanged(int heigh)
        {
            // The bottom margin follows the keyboard height. For example, 300 gives Thickness(13,
            // 13, 13, 300), and a hidden keyboard gives 0.
            PopFrameRect = new Thickness(13, 13, 13, heigh);
        }

        public Thickness PopFrameRect
        {
            get { return _popFrame; }
            set { SetProperty(ref _popFrame, value); }
        }

        private Thickness _popFrame = new Thickness(13, 13, 13, 0);
        private string _contentStr = "";

        public string AppealContentValue
        {
            get { return _contentStr; }
            set { SetProperty(ref _contentStr, value); }
        }

        public Command NavRightBtnCommand
        {
            get
            {
                return new Command(t =>
                {
                    HandleSaveLogical();
                });
            }
        }

        /// <summary>
        /// Empty text is rejected. A model with no GroupName just returns the text to the caller
        /// without uploading; otherwise the remark is saved for the record's ID and line number.
        /// </summary>
        private async void HandleSaveLogical()
        {
            if (string.IsNullOrEmpty(this.AppealContentValue))
            {
                ToastHelper.ShowToastError(AppResource.Input_Correct_Representations_Content);
                return;
            }
            //处理考勤类的考勤条目
            if (string.IsNullOrEmpty(_transModel.GroupName))
            {
                //陈述意见以及剩余次数
                await this.AsyncGoBack(this.AppealContentValue, false, 0, true);
            }
            else
            {
                //上传申诉
                var tReqStr = new RecordItemRemarkSaveReqModel()
                {
                    ID = this._transModel.ID, LineNum = this._transModel.RecordModel.LineNum,
                    Remark = this.AppealContentValue
                };

                // The loading indicator covers the upload and is hidden before the page goes back
                // with the appeal text; a refused upload keeps the page open with an error.
                ToastHelper.ShowLoading(AppResource.UpLoading);
                var result = await WifiSignService.WifiSignAppeal(this._transModel.CompanyModel, tReqStr);
                ToastHelper.HideLoading();
                // A null reply counts as a failed upload.
                if (result == null)
                {
                    ToastHelper.ShowToastError(AppResource.UploadFailed);
                    return;
                }
                //关闭
                await this.AsyncGoBack(this.AppealContentValue, false, 0, true);
            }
        }
    }
}
