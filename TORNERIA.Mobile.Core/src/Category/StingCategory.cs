/*
 * String helpers. They convert between a "longitude,latitude" text and a decimal pair, parse
 * integers with 0 as the fallback, prefix phone numbers with a region code, and test whether a
 * file name has an image extension.
 */
using System;
using System.Linq;
using System.Globalization;

namespace TORNERIA.Mobile.Core.Category
{   
    /// <summary>
    /// 格式化字符串
    /// </summary>
    public static class StingCategory
    {
        /// <summary>
        /// 转经纬度坐标
        /// </summary>
        public static (decimal longitude, decimal latitude) ToLngLat(this string str) 
        {
            // Null or empty input gives (0, 0). The same pair comes back when the text doesn't
            // split into exactly two parts.
            if (string.IsNullOrEmpty(str)) return (Decimal.Zero, Decimal.Zero);

            var coorArry = str.Split(",");
            if (coorArry.Length == 2) 
            {
                var lngStr = coorArry[0];
                var latStr = coorArry[1];
               // The parts are parsed in the invariant culture. For example, "121.47,31.23" gives
               // (121.47, 31.23). A part that is not a number throws FormatException rather than
               // returning zeros.
               return (Convert.ToDecimal(lngStr, CultureInfo.InvariantCulture), Convert.ToDecimal(latStr, CultureInfo.InvariantCulture));
            }
            return (Decimal.Zero, Decimal.Zero);
        }

        public static string ToLngLatStr(decimal longitude,decimal latitude) 
        {
            // The decimals are formatted in the invariant culture, so the output can be parsed
            // back by ToLngLat.
            return string.Format("{0},{1}", longitude.ToString(CultureInfo.InvariantCulture), latitude.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 将一个字符串转换为Int类型  失败则默认0
        /// </summary>
        /// <param name="str">字符串前面如果带有0，则加进来：00“0”</param>
        public static int ToIntValue(this string str) 
        {
            var value = 0;
            if (!string.IsNullOrEmpty(str)) 
            {
                try
                {
                    // int.Parse throws on text that isn't a number and on values outside the int
                    // range. Both are swallowed, so for example "007" gives 7 while "abc" and
                    // "99999999999" give 0.
                    value = int.Parse(str);
                }
                catch (Exception e)
                {
                          
                }
                    
            }
            return value;
        }

        /// <summary>
        /// 电话号码前加上区号（区号取最后一段，+86 不加；号码已带 "+" 则原样返回）
        /// </summary>
        public static string ToFullPhoneNum(this string phoneNum,string regionStr) 
        {
            if (string.IsNullOrEmpty(regionStr)) return phoneNum;
            if (phoneNum.Contains("+")) return phoneNum;

            var fullStr = phoneNum;
            var regionArry = regionStr.Split(" ");
            if (regionArry.Length > 0) 
            {
                // The region code is the last space-separated token. For example, region "Japan
                // +81" with "9012345678" gives "+81 9012345678", while region "China +86" leaves
                // the number unchanged.
                var regionCode = regionArry[regionArry.Length - 1];
                if (regionCode != "+86") 
                {
                    fullStr = string.Format("{0} {1}",regionCode, phoneNum);  
                }
            }

            return fullStr;
        }
        /// <summary>
        /// 根据文件名判断文件是否是图片【jpg,png,jpeg】
        /// </summary>
        /// <param name="pictureName"></param>
        /// <returns></returns>
        public static bool IsPicture(this string pictureName) 
        {
            bool isPic = false;
            if (!string.IsNullOrEmpty(pictureName)) 
            {
                // The test is case-insensitive. "IMG.JPG" matches, but "a.gif" does not.
                if (pictureName.ToLower().EndsWith("jpg") || pictureName.ToLower().EndsWith("png") || pictureName.ToLower().EndsWith("jpeg")) 
                {
                    isPic = true;
                }
            }
            return isPic;
        }
    }
}
