/*
 * Time conversion and display helpers. ChangeTimeToDate and ChangeTimeToFormatStr accept DateTime,
 * DateTimeOffset or string input and normalise it to a DateTime. ChangeTimeToOAEndTime,
 * ChangeTimeToWeChatFormat and ChangeTimeToOASpecialFormat build it into labels that show the
 * weekday, or relative text such as "昨天" or "2小时前", compared against DateTime.Now. DateTimeOffset
 * values keep their clock time with the offset dropped. PageToChooseDate opens a Prism dialog on
 * iOS and OADatePickerService pickers elsewhere, and hands the chosen time to a callback.
 */
using Prism.Services.Dialogs;
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Essentials;
using Xamarin.Forms;
using TORNERIA.DataUtils.Utils;

namespace TORNERIA.Mobile.Core.Helpers
{
    public static class TimeTypeHelper
    {
        public static DateTime ChangeDateTimeOffsetToDateTime(DateTimeOffset dateTimeOffset)
        {
            // Returns the offset's own clock time with the offset discarded, not converted to
            // local or UTC time.
            return dateTimeOffset.DateTime;
        }

        public static DateTimeOffset ChangeDateTimeToDateTimeOffset(DateTime dateTime)
        {
            // The clock value is relabelled as UTC and converts to a DateTimeOffset with zero
            // offset. No time shift is applied.
            return DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
        }

        /// <summary>
        /// object类型转Time类型
        /// </summary>
        /// 
        /// <param name="changeTime"></param>
        /// <returns></returns>
        public static DateTime ChangeTimeToDate(this object changeTime)
        {
            if (changeTime is DateTimeOffset)
            {
                return ChangeDateTimeOffsetToDateTime((DateTimeOffset)changeTime);
            }
            // An empty string maps to DateTime.MinValue instead of failing to parse.
            if (changeTime is string && string.IsNullOrEmpty((string)changeTime))
            {
                return DateTime.MinValue;
            }
            // Other strings are parsed with the current culture, so an unparsable string throws
            // FormatException.
            return Convert.ToDateTime(changeTime);
        }

        /// <summary>
        /// 转化时间格式
        /// </summary>
        /// 
        /// <param name="changeTime"></param>
        /// <param name="formatType"></param>
        /// <returns></returns>
        public static string ChangeTimeToFormatStr(this object changeTime, string formatType = "yyyy.MM.dd HH:mm")
        {
            if (changeTime == null)
            {
                changeTime = DateTime.Now;
            }
            DateTime idateTime;
            if (changeTime is string)
            {
                idateTime = ChangeTimeToDate((string)changeTime);
            }
            else if (changeTime is DateTimeOffset)
            {
                idateTime = ChangeDateTimeOffsetToDateTime((DateTimeOffset)changeTime);
            }
            else
            {
                // Any input that is not null, a string or a DateTimeOffset must be a boxed
                // DateTime, or this cast throws.
                idateTime = (DateTime)changeTime;
            }
            return idateTime.ToString(formatType);
        }


        /// <summary>
        /// 判断时间是否大于
        /// </summary>
        /// <returns></returns>
        public static bool IsEarlierThanDate(DateTime firstDate, DateTime secondDate)
        {
            // True when firstDate is equal to or later than secondDate.
            return firstDate >= secondDate;
        }


        /// <summary>
        /// OA详情里的截止时间
        /// </summary>
        /// <returns></returns>
        public static string ChangeTimeToOAEndTime(this object ctimeString)
        {
            string cTimeString = null;
            if (ctimeString is string)
            {
                cTimeString = (string)ctimeString;
            }
            else
            {
                // Non-string input is formatted and then parsed back below, so seconds are dropped
                // before display.
                cTimeString = ChangeTimeToFormatStr(ctimeString, "yyyy.MM.dd HH:mm");
            }

            if (string.IsNullOrEmpty(cTimeString))
            {
                return "";
            }
            DateTime createTime = ChangeTimeToDate(cTimeString);
            // Builds year.month.day, then the weekday name in parentheses, then hours:minutes. For
            // example, 9:05 on a Monday ends in "(Monday) 09:05".
            return string.Format("{0}.{1:D2}.{2:D2} ({3}) {4:D2}:{5:D2}",
                createTime.Year,
                createTime.Month,
                createTime.Day,
                WeekDayName((int)createTime.DayOfWeek),
                createTime.Hour,
                createTime.Minute);
        }

        static string WeekDayName(int dayOfWeek)
        {
            var array = new List<string>
            {
                AppResource.Sunday,
                AppResource.Monday,
                AppResource.Tuesday,
                AppResource.Wednesday,
                AppResource.Thursday,
                AppResource.Friday,
                AppResource.Saturday
            };
            // The index follows DayOfWeek, where Sunday is 0, so the list order must start with
            // Sunday.
            return array[dayOfWeek];
        }

        /// <summary>
        /// 微信的时间格式
        /// </summary>
        /// <returns></returns>
        public static string ChangeTimeToWeChatFormat(DateTimeOffset ctimeString)
        {
            string cTimeString = "";

            DateTime now = System.DateTime.Now;
            DateTime zdate = now.AddDays(-1);
            DateTime createTime = ChangeDateTimeOffsetToDateTime(ctimeString);

            // A time on today's calendar date shows only hours and minutes, for example "08:07".
            if (now.Year == createTime.Year && now.Month == createTime.Month && now.Day == createTime.Day)
            {
                cTimeString = string.Format("{0:D2}:{1:D2}", createTime.Hour, createTime.Minute);
            }
            else if (zdate.Year == createTime.Year && zdate.Month == createTime.Month && zdate.Day == createTime.Day)
            {
                // Yesterday is tested against the calendar date of now minus one day, not a
                // 24-hour window.
                cTimeString = "昨天";
            }
            else
            {
                DateTime zdateofWeek = now.AddDays(-7);
                // Encoding a date as year*10000 + month*100 + day makes numeric order match
                // calendar order. For example, month 3 day 9 ends in 0309, which is less than
                // month 3 day 10 ending in 0310, across year boundaries too.
                long createDay = createTime.Year * 10000 + createTime.Month * 100 + createTime.Day;
                long weekAgoDay = zdateofWeek.Year * 10000 + zdateofWeek.Month * 100 + zdateofWeek.Day;

                // Today and yesterday are handled earlier, so past dates reaching this branch are
                // two to six days ago and show a weekday name. Any later date also lands here,
                // because it is greater than the week-ago value.
                if (createDay > weekAgoDay)
                {
                    string[] weekDays = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };  //一定要与网站上相同, 阿拉伯数字的一周第一天为周日
                    cTimeString = weekDays[(Int32)createTime.DayOfWeek];
                }
                else if (createTime.Year == now.Year)
                {
                    // Older dates in the current year show month-day, and other years add the
                    // year.
                    cTimeString = string.Format("{0:D2}-{1:D2}", createTime.Month, createTime.Day);
                }
                else
                {
                    cTimeString = string.Format("{0}-{1:D2}-{2:D2}", createTime.Year, createTime.Month, createTime.Day);
                }
            }
            return cTimeString;
        }


        /// <summary>
        /// OA详情里的截止时间
        /// </summary>
        /// <param name="ctimeString"></param>
        /// <returns></returns>
        public static string ChangeTimeToOASpecialFormat(this object ctimeString)
        {
            string cTimeString = null;
            if (ctimeString is string)
            {
                cTimeString = (string)ctimeString;
            }
            else
            {
                cTimeString = ChangeTimeToFormatStr(ctimeString, "yyyy.MM.dd HH:mm");
            }

            if (string.IsNullOrEmpty(cTimeString))
            {
                return "";
            }
            string tempStr = "";
            DateTime createTime = ChangeTimeToDate(cTimeString);

            var nowTime = DateTime.Now;
            var timeSpan = nowTime.Subtract(createTime);
            // Within the past 24 hours the label is relative. Under one minute still shows "1分钟前", so the
            // text never reads zero minutes.
            if (timeSpan.Days == 0 && timeSpan.Ticks >= 0)
            {
                // A time 23 hours ago shows "23小时前" even if it fell on the previous calendar day,
                // because this branch tests elapsed time, not dates.
                if (timeSpan.Hours > 0)
                {
                    tempStr = string.Format("{0}小时前", timeSpan.Hours);
                }
                else
                {
                    int minute = timeSpan.Minutes == 0 ? 1 : timeSpan.Minutes;
                    tempStr = string.Format("{0}分钟前", minute);
                }
            }
            else
            {
                // The keys are calendar-day differences. Positive means the past and negative means
                // the future. A key of 0 is used for a later time today.
                int dayDiff = (nowTime.Date - createTime.Date).Days;
                Dictionary<int, string> dic = new Dictionary<int, string>();
                dic.Add(0, "今天");
                dic.Add(1, "昨天");
                dic.Add(2, "前天");
                dic.Add(-1, "明天");
                dic.Add(-2, "后天");
                // "ddd" gives the current culture's abbreviated weekday name.
                var weekStr = createTime.ToString("ddd");
                // Times more than a day past, or in the future, get a named day only within two
                // calendar days. For example, three days ago gives dayDiff 3 and falls to the
                // month.day form below.
                if (dayDiff >= -2 && dayDiff <= 2)
                {
                    tempStr = string.Format("{0}({1}) {2:D2}:{3:D2}", dic[dayDiff], weekStr, createTime.Hour, createTime.Minute);
                }
                else
                {
                    // The year is shown only when the time is not in the current year.
                    if (createTime.Year == nowTime.Year)
                    {
                        tempStr = string.Format("{0:D2}.{1:D2}({2}) {3:D2}:{4:D2}", createTime.Month, createTime.Day, weekStr, createTime.Hour, createTime.Minute);
                    }
                    else
                    {
                        tempStr = string.Format("{0}.{1:D2}.{2:D2}({3}) {4:D2}:{5:D2}", createTime.Year, createTime.Month, createTime.Day, weekStr, createTime.Hour, createTime.Minute);
                    }
                }
            }
            return tempStr;
        }

        #region 跳转选择日期的界面

        public static void PageToChooseDate(IDialogService _dialogService, OADatePickerService _datePickerService, string dateTimeType, DateTime defaultTime, Action<DateTime> callBack)
        {
            // On iOS a Prism dialog named "DateTimePickerDialogPage" receives the picker mode and
            // the default time. The other platforms use OADatePickerService, which is not given
            // defaultTime.
            if (Device.RuntimePlatform == Device.iOS)
            {
                var parameters = new DialogParameters();
                parameters.Add("DateTimeType", dateTimeType);
                parameters.Add("DateTime", defaultTime);
                _dialogService.ShowDialog("DateTimePickerDialogPage", parameters, (dialogResult) =>
                {
                    if (dialogResult != null)
                    {
                        var time = dialogResult.Parameters.GetValue<DateTime>("Result");

                        // DateTime.MinValue in "Result" marks a dismissed dialog, so the callback
                        // is skipped.
                        if (time == DateTime.MinValue)
                        {
                            //点击了“取消”
                            return;
                        }

                        callBack?.Invoke(time);
                    }
                });
                return;
            }

            // Any type other than "DateAndTime" or "Date" opens the time picker.
            if (dateTimeType == "DateAndTime")
            {
                _datePickerService.ShowDateTimePicker((t) =>
                {
                    // The callback runs only when the picker hands back a DateTime.
                    if (t is DateTime time)
                    {
                        callBack?.Invoke(time);
                    }
                }, null);
            }
            else if (dateTimeType == "Date")
            {
                _datePickerService.ShowDatePicker((t) =>
                {
                    if (t is DateTime time)
                    {
                        callBack?.Invoke(time);
                    }
                }, null);
            }
            else
            {
                _datePickerService.ShowTimePicker((t) =>
                {
                    if (t is DateTime time)
                    {
                        callBack?.Invoke(time);
                    }
                }, null);
            }
        }
        #endregion
    }
}
