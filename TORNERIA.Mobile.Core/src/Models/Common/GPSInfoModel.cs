/*
 * Parses a comma-separated string into two decimal coordinates, taking the first part as Lng and
 * the second as Lat.
 */
using System;
using System.Globalization;

namespace TORNERIA.Mobile.Core.Models.Common
{
    public class GPSInfoModel
    {
        public decimal Lng { get; set; }
        public decimal Lat { get; set; }
        public GPSInfoModel()
        { }
        public GPSInfoModel(string str)
        {
            // A null or empty string leaves both coordinates at their default of 0.
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            var dataList = str.Split(",");
            // Only a string that splits into exactly two parts is parsed. "1,2,3" has three parts
            // and "5" has one, so both fall to the else branch, which sets both values to 0.
            if(dataList.Length == 2)
            {
                var lngStr = dataList[0];
                var latStr = dataList[1];
                // Convert.ToDecimal parses with the invariant culture and throws FormatException on
                // non-numeric text. For example, "116.40,39.90" gives Lng 116.40 and Lat 39.90.
                this.Lng = Convert.ToDecimal(lngStr, CultureInfo.InvariantCulture);
                this.Lat = Convert.ToDecimal(latStr, CultureInfo.InvariantCulture);
            }
            else
            {
                this.Lng = 0;
                this.Lat = 0;
            }
        }
    }
}
