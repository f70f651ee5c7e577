/*
 * Binding converter that turns a DateTime into "yyyy.MM.dd HH:mm" text. For example, 9:05 in the
 * evening gives 21:05 after the date. Any other value is returned unchanged, and converting back
 * throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Converter
{
    public class DateTimeToStringConverter : IValueConverter
    {

        #region IValueConverter implementation

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy.MM.dd HH:mm");
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
