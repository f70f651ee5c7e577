/*
 * Row in an attendance list for one clock-in entry, showing user, group, status, Wi-Fi or GPS
 * location and remark. The on/off-duty word and its color are computed from IsToWork. The
 * update-sign area shows when either of its two flags is set. Only ShowRemark, Remark and TimeStr
 * notify bindings of changes.
 */
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.AddressList;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// 考勤组考勤的列表model
    /// </summary>
    public class OAWifiSignModel : SAPGroupListBaseModel
    {
        public string UserHeadURL { get; set; }

        public string UserName { get; set; }

        public string SignGroupName { get; set; }

        public int LineNum { get; set; }

        public int Index { get; set; }

        public bool IsToWork { get; set; }

        public string WorkStatusWord
        {
            get { return IsToWork ? "上" : "下"; }
        }

        /// <summary>
        /// Returns a new list of 18 strings laid out as nine label-and-color pairs. A label sits at
        /// an even index 2k and its color at 2k+1; for example, index 2 is "正常" and index 3 is its
        /// color "#41A0FF".
        /// </summary>
        public static List<string> WifiSignStatusBtnList()
        {
            var result = new List<string>()
            {
                "未打卡", "#ff0000",
                "正常", "#41A0FF",
                "迟到", "#d80000",
                "严重迟到", "#9f0000",
                "旷工", "#9f0000",
                "早退", "#fe6600",
                "外勤", "#00ca43",
                "请假", "#00ca43",
                "休息", "#00ca43"
            };
            return result;
        }

        public string WorkStatusWordColor
        {
            // IsToWork rows use "#999999" and all others "#41A0FF", matching the word chosen by
            // WorkStatusWord.
            get { return IsToWork ? "#999999" : "#41A0FF"; }
        }

        public string WorkStatusContent { get; set; }

        public string WorkStatus { get; set; }

        public string WorkStatusColor { get; set; }

        public bool ShowWifiImage { get; set; }

        public string WifiImageURL { get; set; }

        public bool ShowWifiIcon { get; set; }

        public string WifiName { get; set; }

        public bool ShowGPSIcon { get; set; }

        public string GPSAddress { get; set; }

        /// <summary>
        /// Computed without notification, so changing ShowUpdateSign or ShowRepresentation after
        /// binding does not refresh this value.
        /// </summary>
        public bool ShowUpdateSignStackLayout { get { return ShowUpdateSign || ShowRepresentation; } }

        public bool ShowUpdateSign { get; set; }

        public bool ShowRepresentation { get; set; }

        bool _isShowRemark;
        public bool ShowRemark
        {
            get { return _isShowRemark; }
            set { SetProperty(ref _isShowRemark, value); }
        }

        string _remark = "";
        public string Remark
        {
            get { return _remark; }
            set { SetProperty(ref _remark, value); }
        }

        public string FooterBGIcon { get; set; }
        public string FooterStatusIcon { get; set; }


        string _timeStr = "";
        public string TimeStr
        {
            get
            {
                return _timeStr;
            }
            set
            {
                SetProperty(ref _timeStr, value);
            }
        }
    }
}
