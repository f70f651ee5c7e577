/*
 * Backs a Prism dialog where the user picks a date and a time of day, and returns the combined
 * value to whoever opened it. OnDialogOpened reads the "DateTimeType" and "DateTime" parameters
 * and seeds both pickers from the one DateTime. Confirming joins the date part of CDateTime with
 * CTime and closes the dialog with that value under "Result". Closing instead passes null
 * parameters, so the caller gets no value.
 */
using Prism.Services.Dialogs;
using Xamarin.Forms;
using System;
using Prism.Commands;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Services;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.ViewModels;

namespace TORNERIA.Mobile.Business.ViewModels.Dialog
{
    public class DateTimePickerDialogPageViewModel : BaseViewModel, IDialogAware
    {
        public event Action<IDialogParameters> RequestClose;
        private List<SAPDialogPopModel> _contentArray = new List<SAPDialogPopModel>();
        public DateTimePickerDialogPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            // The close path raises RequestClose with null instead of a parameter set, which is
            // what tells it apart from a confirm.
            this.CloseCommand = new DelegateCommand(this.Close);
        }
        public DelegateCommand CloseCommand { get;}

        private void Close()
        {
            this.RequestClose?.Invoke(null);
        }

        public bool CanCloseDialog()
        {
            return true;
        }

        private int _xoffset;
        private String _dateTimeType = "";
        public String DateTimeType
        {
            get => _dateTimeType;
            set
            {
                SetProperty(ref _dateTimeType, value);
            }
        }
        private DateTime dateTime;
        /// <summary>
        /// Holds the whole opened DateTime, but a confirm uses only its Date part; the time of day
        /// always comes from CTime.
        /// </summary>
        public DateTime CDateTime
        {
            get => dateTime;
            set
            {
                SetProperty(ref dateTime, value);
            }
        }
        private TimeSpan time;
        public TimeSpan CTime
        {
            get => time;
            set
            {
                SetProperty(ref time, value);
            }
        }
        public Command ConfirmCommand
        {
            get
            {
                // Each get builds a new Command. Example: if CDateTime is some day D at 14:00 and
                // CTime was moved to 09:30, the result is D at 09:30, because .Date drops the
                // 14:00 before CTime is added.
                return new Command(t =>
                {
                    var result = new DialogParameters
                    {
                        {"Result", CDateTime.Date + CTime }
                    };
                    // The returned value is the date and time of the pickers as they stand, which
                    // is the opened value if they were never changed.
                    RequestClose?.Invoke(result);
                });
            }

        }
        
        public void OnDialogClosed()
        {
            
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            var dateTimeType = parameters.GetValue<String>("DateTimeType");
            var time = parameters.GetValue<DateTime>("DateTime");
            
            DateTimeType = dateTimeType;
            // Both pickers start from the same value; CTime takes only its TimeOfDay, so the time
            // picker opens on the passed time.
            CDateTime = time;
            CTime = time.TimeOfDay;
        }
    }
}
