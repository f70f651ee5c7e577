/*
 * Runs the short comment reply popup, which edits the text of a CommentShortModel passed in under
 * "CommentShortModel" and hands the model back with a status code. The popup's bottom margin
 * follows the keyboard height reported through KeyboardNoticeService. That service is subscribed
 * in the constructor and removed in OnDialogClosed. Closing, the @ button and send all go through
 * BackAction, which returns status 0, 1 or 2; only send rewrites @-mentions in the text back to
 * their keys.
 */
using System;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.Attached
{
    public class OAShortReplyPageViewModel : BaseViewModel, IDialogAware
    {
        string _placeHolder = AppResource.Let_Me_Say;
        string _contentStr = "";
        private CommentShortModel _shortModel;
        private double _keyboardHeigh;
        private KeyboardNoticeService _keyboardService;

        public OAShortReplyPageViewModel(INavigationService navigationService, KeyboardNoticeService keyboardNoticeService) : base(navigationService)
        {
            var deviceInfo = DeviceDisplay.MainDisplayInfo;
            DeviceScreenHeigh = deviceInfo.Height / (deviceInfo.Density == 0f ? 1 : deviceInfo.Density);
            DeviceScreenWidth = deviceInfo.Width / (deviceInfo.Density == 0f ? 1 : deviceInfo.Density);

            if (Device.RuntimePlatform == Device.iOS)
            {
                // Sets the bottom margin used before any keyboard report: the iOS status bar
                // height, or the Android navigation bar height plus 20.
                PopFrameMargin = new Thickness(0, 0, 0, EnvironmentService.IOS_StatusBarHeigh);
            }
            else
            {

                PopFrameMargin = new Thickness(0, 0, 0, EnvironmentService.Android_BottomNavigationBarHeight + 20);
            }
            CloseCommand = new DelegateCommand(Close);
            _keyboardService = keyboardNoticeService;
            // Keyboard height reports arrive in KeyboardHeighChanged until OnDialogClosed removes
            // the notice.
            _keyboardService.AddKeyboardNotice(KeyboardHeighChanged);
        }


        public DelegateCommand CloseCommand { get; private set; }

        public event Action<IDialogParameters> RequestClose;

        void BackAction(int status)
        {
            if (status == 2)
            {
                RestoreContentInfo();
            }
            else
            {
                _shortModel.Content = ShortCommentValue;
            }
            var dic = new DialogParameters();
            dic.Add("CommentShortModel", (status, _shortModel));
            RequestClose?.Invoke(dic);
        }


        public Command CellBtnCommand
        {
            get
            {
                return new Command((t) =>
                {
                    if (t is CommonTitleContentModel model)
                    {
                        var dic = new DialogParameters();
                        dic.Add("DialogParameters", model);
                        RequestClose?.Invoke(dic);
                    }
                });
            }
        }

        bool _isShowKeyboard;
        public bool AutoShowKeyboard
        {
            get => _isShowKeyboard;
            set => SetProperty(ref _isShowKeyboard, value);
        }

        public string EntryPlaceHolder
        {
            get => _placeHolder;
            set => SetProperty(ref _placeHolder, value);
        }
        public void KeyboardHeighChanged(int heigh)
        {
            _keyboardHeigh = heigh;
            // On iOS the status bar height is added only while the keyboard shows; a height of 300
            // with a status bar of 20 gives a margin of 320, and a height of 0 gives 0. Android
            // always adds the navigation bar height plus 20.
            if (Device.RuntimePlatform == Device.iOS)
            {
                var top = heigh == 0 ? 0 : EnvironmentService.IOS_StatusBarHeigh;
                PopFrameMargin = new Thickness(0, 0, 0, _keyboardHeigh + top);
            }
            else
            {
                var bottom = EnvironmentService.Android_BottomNavigationBarHeight + 20;
                PopFrameMargin = new Thickness(0, 0, 0, _keyboardHeigh + bottom);
            }

        }
        public string ShortCommentValue
        {
            get => _contentStr;
            set => SetProperty(ref _contentStr, value);
        }

        double totalHeigh;
        double totalWidth;
        public double DeviceScreenHeigh
        {
            get => totalHeigh;
            set => SetProperty(ref totalHeigh, value);
        }

        public double DeviceScreenWidth
        {
            get => totalWidth;
            set => SetProperty(ref totalWidth, value);
        }

        /// <summary>
        /// Height left above a 102-unit popup, or 0 when the screen height is unknown; it is
        /// recomputed on each read.
        /// </summary>
        public double BacButtonHeigh => DeviceScreenHeigh == 0 ? 0 : DeviceScreenHeigh - 102;

        Thickness _popFrameMargin = new Thickness(0, 0, 0, 0);
        public Thickness PopFrameMargin
        {
            get => _popFrameMargin;
            set => SetProperty(ref _popFrameMargin, value);
        }

        private void Close()
        {
            BackAction(0);
        }

        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
            _keyboardService.RemoveKeyboardNotice();
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            // _shortModel is used by BackAction and RestoreContentInfo, so it must be set here
            // before any button closes the dialog.
            _shortModel = parameters.GetValue<CommentShortModel>("CommentShortModel");
            ShortCommentValue = _shortModel.Content;
            if (_shortModel.BaseUserName != null)
            {
                // With a reply target, the placeholder becomes the reply text followed by that
                // user's name; otherwise the default placeholder stays.
                EntryPlaceHolder = $"{AppResource.Reply}{_shortModel.BaseUserName}";
            }
            DelayToShowKeyboard();
        }

        /// <summary>
        /// Runs without being awaited, so OnDialogOpened returns first and AutoShowKeyboard turns
        /// true about 500 ms later.
        /// </summary>
        private async void DelayToShowKeyboard()
        {
            await Task.Delay(500);
            AutoShowKeyboard = true;
        }

        public Command ATBtnCommad
        {
            get
            {
                return new Command((t) =>
                {
                    BackAction(1);
                });
            }
        }

        public Command SendBtnCommand
        {
            get
            {
                return new Command((t) =>
                {
                    BackAction(2);
                });
            }
        }

        void RestoreContentInfo()
        {
            // Longest names are replaced first so a short name cannot consume part of a longer
            // one. With "Li" and "Lin", replacing "@Li" first would turn "@Lin" into the key for
            // Li followed by "n". The sort reorders _shortModel.At in place.
            _shortModel.At.Sort((AtModel x, AtModel y) =>
            {
                return y.Name.Length - x.Name.Length;
            });
            var originContent = ShortCommentValue;
            foreach (var at in _shortModel.At)
            {
                var str = $"@{at.Name}";
                // Replace changes every occurrence of the mention in the text, not just the first.
                originContent = originContent.Replace(str, at.AtKey);
            }
            _shortModel.Content = originContent;
        }
    }
}
