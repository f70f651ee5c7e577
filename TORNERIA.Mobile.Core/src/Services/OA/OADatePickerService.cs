/*
 * Declares date, time and date-time pickers. Each reports through an object callback and takes an
 * optional default value that may be null.
 */
using System;

namespace TORNERIA.Mobile.Core.Services.OA
{
    public interface OADatePickerService
    {
        void ShowDatePicker(Action<object> callBack, object defalutValue = null);
        void ShowTimePicker(Action<object> callBack, object defalutValue = null);
        void ShowDateTimePicker(Action<object> callBack, object defalutValue = null);

    }
}
