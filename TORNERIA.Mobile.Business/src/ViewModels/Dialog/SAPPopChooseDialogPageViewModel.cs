/*
 * Backs a Prism dialog that shows a list of SAPDialogPopModel choices in a frame with a horizontal
 * inset, and returns the item the user taps. OnDialogOpened takes the list from "Content" and an
 * inset from "Xoffset". It sets that inset as the margin on both sides, with 60 on top, and
 * narrows the frame width to match. Tapping an item closes the dialog with that item under
 * "Result"; the close command closes it with null.
 */
using Prism.Services.Dialogs;
using Xamarin.Forms;
using System;
using Prism.Commands;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Services;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.ViewModels;

namespace TORNERIA.Mobile.Business.ViewModels.Dialog
{
    public class SAPPopChooseDialogPageViewModel : BaseViewModel, IDialogAware
    {
        public event Action<IDialogParameters> RequestClose;
        private List<SAPDialogPopModel> _contentArray = new List<SAPDialogPopModel>();
        private Thickness _bgMargin = new Thickness(0, 0, 0, 0);
        /// <summary>
        /// Frame width in use before the dialog opens; OnDialogOpened replaces it with a value
        /// based on the device width.
        /// </summary>
        private Double _frameAssignWidth = 320;
        public SAPPopChooseDialogPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            this.CloseCommand = new DelegateCommand(this.Close);
        }
        public DelegateCommand CloseCommand { get;}
        public List<SAPDialogPopModel> ContentArray
        {

            get => _contentArray;
            set
            {
                SetProperty(ref _contentArray, value);
            }

        }
        public Command SelectItemCommand
        {
            get
            {
                return new Command(t =>
                {
                    // Only a SAPDialogPopModel argument closes the dialog; any other command
                    // parameter leaves it open.
                    if (t is SAPDialogPopModel sm)
                    {
                        var result = new DialogParameters
                        {
                           
                            { "Result", sm }
                        };
                        RequestClose?.Invoke(result);
                    }
                });
            }

        }
        public Thickness BGMargin
        {
            get => _bgMargin;
            set
            {
                SetProperty(ref _bgMargin, value);
            }
        }
        public Double FrameAssignWidth
        {
            get => _frameAssignWidth;
            set
            {
                SetProperty(ref _frameAssignWidth, value);
            }
        }

        private void Close()
        {
            this.RequestClose?.Invoke(null);
        }

        public bool CanCloseDialog()
        {
            return true;
        }

        private int _xoffset;
        public void OnDialogClosed()
        {
            
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            var content = parameters.GetValue<List<SAPDialogPopModel>>("Content");
            var offset =parameters.GetValue<int>("Xoffset");
            
            ContentArray = content;
            _xoffset = offset;
            BGMargin = new Thickness(_xoffset, 60, _xoffset, 0);
            // The inset comes off each side so the frame fits between the margins. For example, a
            // device width of 375 and an Xoffset of 20 give margins of 20 on the left and right
            // and a frame width of 375 - 40 = 335.
            FrameAssignWidth = EnvironmentService.DeviceWidth-2*_xoffset;
 
        }
    }
}
