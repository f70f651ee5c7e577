/*
 * Lets the user pick a share platform and hands the choice back through RequestClose, with
 * "SharePlat" set to "wechat" or "qq"; CloseCommand closes the dialog without parameters. The
 * caller in KnowledgeDetailPageViewModel reads the key and shares to that platform.
 */
using Prism.Commands;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.ViewModels;
using System;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.Knowledge
{
    public class ShareDialogPageViewModel :BaseViewModel,IDialogAware
    {
        public ShareDialogPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            CloseCommand = new DelegateCommand(Close);
        }

        public event Action<IDialogParameters> RequestClose;

        public DelegateCommand CloseCommand { get; }

        void Close()
        {
            // Closes with null parameters, so no platform is chosen.
            RequestClose?.Invoke(null);
        }

        public Command WeChatShareCommand
        {
            get
            {
                return new Command((t) =>
                {
                    DialogParameters param = new DialogParameters();
                    param.Add("SharePlat", "wechat");
                    RequestClose?.Invoke(param);
                });
            }
        }

        public Command QQShareCommand
        {
            get
            {
                return new Command((t) =>
                {
                    DialogParameters param = new DialogParameters();
                    param.Add("SharePlat", "qq");
                    RequestClose?.Invoke(param);

                });
            }
        }




        /// <summary>
        /// Always returns true, so the dialog can be closed at any moment.
        /// </summary>
        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
        }
    }
}
