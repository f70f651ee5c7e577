/*
 * Opens the shared DateTimePickerDialogPage through Prism's dialog service for all three pickers,
 * which differ only in the DateTimeType parameter they pass.
 */
using System;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Services.OA;

namespace TORNERIA.Mobile.Droid.Service
{
    /// <summary>
    /// Shows the shared DateTimePickerDialogPage; the callback gets the chosen DateTime, and
    /// nothing when the dialog is closed without a choice.
    /// </summary>
    public class OADatePickerService_Android : OADatePickerService
    {
        private readonly IDialogService _dialogService;

        public OADatePickerService_Android(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public void ShowDatePicker(Action<object> callBack, object defalutValue = null)
        {
            ShowPicker("Date", callBack, defalutValue);
        }

        public void ShowTimePicker(Action<object> callBack, object defalutValue = null)
        {
            ShowPicker("Time", callBack, defalutValue);
        }

        public void ShowDateTimePicker(Action<object> callBack, object defalutValue = null)
        {
            ShowPicker("DateAndTime", callBack, defalutValue);
        }

        private void ShowPicker(string dateTimeType, Action<object> callBack, object defalutValue)
        {
            // A default value that is not a DateTime, null included, opens the dialog on the
            // current time.
            var parameters = new DialogParameters
            {
                { "DateTimeType", dateTimeType },
                { "DateTime", defalutValue is DateTime time ? time : DateTime.Now }
            };
            _dialogService.ShowDialog("DateTimePickerDialogPage", parameters, dialogResult =>
            {
                // If the dialog closes without parameters, no callback runs.
                if (dialogResult?.Parameters != null)
                {
                    var result = dialogResult.Parameters.GetValue<DateTime>("Result");
                    // DateTime.MinValue, the default DateTime, counts as no choice, so callBack
                    // only ever gets a real date.
                    if (result != DateTime.MinValue)
                    {
                        callBack?.Invoke(result);
                    }
                }
            });
        }
    }
}
