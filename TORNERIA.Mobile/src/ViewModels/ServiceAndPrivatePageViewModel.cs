/*
 * Backs a Prism dialog that shows the service and privacy terms and closes with a result. Each
 * command closes the dialog through RequestClose with a DialogParameters whose "Result" entry is
 * "service", "private" or "confirm". These are the same keys that SMSCodeLoginPageViewModel's
 * handler switches on. CloseCommand closes with null parameters instead, so the caller receives no
 * result.
 */
using Prism.Commands;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels
{
    public class ServiceAndPrivatePageViewModel : BaseViewModel, IDialogAware
    {
        private int _xoffset;
        public event Action<IDialogParameters> RequestClose;
        DateTime dateTime;
        private List <SAPDialogPopModel> _contentArray = new List<SAPDialogPopModel>();
        String _dateTimeType = "";

        public ServiceAndPrivatePageViewModel(INavigationService navigationService) : base(navigationService)
        {
            CloseCommand = new DelegateCommand(Close);

        }

        public DelegateCommand CloseCommand { get; }

        void Close()
        {
            // RequestClose is raised by the Prism dialog service's subscription; if nothing has
            // subscribed, the null check makes this a no-op.
            RequestClose?.Invoke(null);
        }


        /// <summary>
        /// Returning true lets the dialog close on any request, with no guard against unconfirmed
        /// terms.
        /// </summary>
        public bool CanCloseDialog()
        {
            return true;
        }

        public string DateTimeType
        {
            get { return _dateTimeType; }
            set { SetProperty(ref _dateTimeType, value); }
        }


        public DateTime CDateTime
        {
            get { return dateTime; }
            set { SetProperty(ref dateTime, value); }
        }

      

        public Command ServiceCommand => new Command(t =>
        {
            BackWithInfo("service");
        });

        public Command PrivateCommand => new Command(t =>
        {
            BackWithInfo("private");
        });

        public Command ConfirmCommand => new Command(t =>
        {
            BackWithInfo("confirm");
        });

        /// <summary>
        /// The result key is "Result", so a caller must read that exact key from the dialog
        /// parameters.
        /// </summary>
        private void BackWithInfo(string type)
        {
            var parameter = new DialogParameters();
            parameter.Add("Result", type);
            RequestClose?.Invoke(parameter);
        }

        public void OnDialogClosed()
        {
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
        }
    }
}
