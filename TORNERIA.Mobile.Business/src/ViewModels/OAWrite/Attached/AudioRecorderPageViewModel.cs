/*
 * Audio-recorder dialog view model for the Prism dialog service. The dialog may always close, the
 * open and close hooks do nothing, and the pan command only writes the touch point to the console.
 */
using System;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Models.Base;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.Attached
{
    public class AudioRecorderPageViewModel : SAPCallBackBaseModel, IDialogAware
    {
        public event Action<IDialogParameters> RequestClose;

        public AudioRecorderPageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        void Close()
        {
            // Raising RequestClose with null parameters asks the dialog service to close without
            // returning data; nothing happens when no handler is attached.
            RequestClose?.Invoke(null);
        }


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

        public Command<Point> PanCommand
        {
            get
            {
                return new Command<Point>((point) => {
                    Console.WriteLine($"X:{point.X}  Y:{point.Y}");
                });
            }
        }
    }
}
