/*
 * Binding converter used by mobile design views. With the parameter "column0", it reads that entry
 * from a string dictionary or from the first row of a DataTable, and any other value type gives an
 * empty string. Without that parameter, a DateTime is formatted as "yyyy.MM.dd HH:mm" and other
 * values pass through.
 */
using System;
using System.Data;
using System.Collections.Generic;

using System.Globalization;

using Xamarin.Forms;


namespace TORNERIA.Mobile.Core.Converter
{
    public class MobileDesignConverter : IValueConverter
    {
        #region IValueConverter implementation

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter is string _parameter && _parameter == "column0")
            {
                if (value is Dictionary<string, string> _value)
                {
                    // The dictionary indexer requires a "column0" entry; a missing key throws
                    // rather than returning an empty string.
                    return _value[_parameter];
                }
                else if (value is DataTable dt)
                {
                    return dt.Rows[0]["column0"].ToString() + dt.Rows[0]["column0"].ToString();
                }
                else
                {
                    return "";
                }
            }
            else if (value is DateTime)
            {
                DateTime time = (DateTime)value;
                return time.ToString("yyyy.MM.dd HH:mm");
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
