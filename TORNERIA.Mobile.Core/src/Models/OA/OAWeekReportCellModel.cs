/*
 * Flattens one user's weekly summary into a row with a count string and a color string for each
 * day, numbered 1 (Monday) to 7 (Sunday). The summary constructor copies the user and totals
 * first. Then, for each weekday, it looks up the matching summary item and writes its count and a
 * color choice into that day's pair of properties. CurInfoModel returns the instance itself.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.MasterData.Report;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAWeekReportCellModel
    {
        public OAWeekReportCellModel CurInfoModel { get { return this; } }
        public int RowNum { get; set; }
        public string UserName { get; set; }
        public int UserSign { get; set; }
        public int WeekCount { get; set; }
        public int MonthCount { get; set; }
        public int WeekColor { get; set; }
        public int MonthColor { get; set; }

        public OAWeekReportCellModel()
        {
        }

        public OAWeekReportCellModel(UserWeekSummaryModel summaryModel)
        {
            RowNum = summaryModel.RowNum;
            UserSign = summaryModel.UserSign;
            UserName = summaryModel.UserName;
            WeekCount = summaryModel.WeekCount;
            MonthCount = summaryModel.MonthCount;
            // Both summary colors are stored as their underlying integer values.
            WeekColor = (int)summaryModel.WeekColor;
            MonthColor = (int)summaryModel.MonthColor;
            // i runs from 0 to 6 and indexes a Monday-first list, so i = 0 fills Count1 and i = 6
            // (Sunday) fills Count7. This holds even though DayOfWeek itself numbers Sunday as 0.
            for (int i = 0; i < 7; i++)
            {
                var array = new List<DayOfWeek>();
                array.Add(DayOfWeek.Monday);
                array.Add(DayOfWeek.Tuesday);
                array.Add(DayOfWeek.Wednesday);
                array.Add(DayOfWeek.Thursday);
                array.Add(DayOfWeek.Friday);
                array.Add(DayOfWeek.Saturday);
                array.Add(DayOfWeek.Sunday);

                // A day with no matching item, or a null Items list, shows "0" with color code 0.
                int count = 0;
                var color = 0;
                var dd = array[i];

                if (summaryModel.Items != null)
                {
                    // Only the first item for a given day is used; later items for the same day
                    // are ignored.
                    foreach (var s in summaryModel.Items)
                    {
                        if (s.DayOfWeek == dd)
                        {
                            count = s.Count;
                            color = (int)s.Color;
                            break;
                        }
                    }
                }
                switch (dd)
                {
                    case DayOfWeek.Monday:
                        Count1 = count.ToString() ?? "";
                        // Color code 1 selects "#C63B38"; any other code, including 0 for a
                        // missing day, selects "#41A0FF". Example: a Tuesday item with Count 3 and
                        // Color 1 gives Count2 "3" and Count2Color "#C63B38".
                        Count1Color = color == 1 ? "#C63B38" : "#41A0FF";
                        break;
                    case DayOfWeek.Tuesday:
                        Count2 = count.ToString() ?? "";
                        Count2Color = color == 1 ? "#C63B38" : "#41A0FF";
                        break;
                    case DayOfWeek.Wednesday:
                        Count3 = count.ToString() ?? "";
                        Count3Color = color == 1 ? "#C63B38" : "#41A0FF";
                        break;
                    case DayOfWeek.Thursday:
                        Count4 = count.ToString() ?? "";
                        Count4Color = color == 1 ? "#C63B38" : "#41A0FF";
                        break;
                    case DayOfWeek.Friday:
                        Count5 = count.ToString() ?? "";
                        Count5Color = color == 1 ? "#C63B38" : "#41A0FF";
                        break;
                    case DayOfWeek.Saturday:
                        Count6 = count.ToString() ?? "";
                        Count6Color = color == 1 ? "#C63B38" : "#41A0FF";
                        break;
                    case DayOfWeek.Sunday:
                        Count7 = count.ToString() ?? "";
                        Count7Color = color == 1 ? "#C63B38" : "#41A0FF";
                        break;
                }
            }
        }

        /// <summary>
        /// Only the summary constructor fills these, so the parameterless constructor leaves all
        /// fourteen day properties null.
        /// </summary>
        public string Count1 { get; set; }
        public string Count1Color { get; set; }
        public string Count2 { get; set; }
        public string Count2Color { get; set; }
        public string Count3 { get; set; }
        public string Count3Color { get; set; }
        public string Count4 { get; set; }
        public string Count4Color { get; set; }
        public string Count5 { get; set; }
        public string Count5Color { get; set; }
        public string Count6 { get; set; }
        public string Count6Color { get; set; }
        public string Count7 { get; set; }
        public string Count7Color { get; set; }
    }
}
