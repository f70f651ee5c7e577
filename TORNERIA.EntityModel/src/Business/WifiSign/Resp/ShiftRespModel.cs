using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.WifiSign.Resp
{
    /// <summary>
    /// A check-in shift returned to the client, together with the GPS points, Wi-Fi entries and
    /// record items that apply to it.
    /// </summary>
    public class ShiftRespModel
    {
        /// <summary>
        /// 打卡班次id
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 组织id
        /// </summary>
        public int GroupID { get; set; }

        /// <summary>
        /// 班次id
        /// </summary>
        public int ShiftID { get; set; }

        /// <summary>
        /// 场所名称
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        ///  精度
        /// </summary>
        public short Accuracy { get; set; }

        /// <summary>
        /// 是否从一次上班打卡
        /// </summary>
        public bool IsOnWork { get; set; }

        /// <summary>
        /// 上班打卡次数
        /// </summary>
        public short OnWorkNum { get; set; }

        /// <summary>
        /// 是否允许打卡
        /// </summary>
        public bool IsAllowRecord { get; set; }

        /// <summary>
        /// 是否前一天班次
        /// </summary>
        public bool IsPre { get; set; }

        /// <summary>
        /// 是否跨天班次
        /// </summary>
        public bool IsShift { get; set; }

        /// <summary>
        /// 班次说明
        /// </summary>
        public string Info { get; set; }

        /// <summary>
        /// 组gps列表
        /// </summary>
        public List<GroupGpsRespModel> GPSItems { get; set; }

        /// <summary>
        /// 组内wifi列表
        /// </summary>
        public List<GroupWifiRespModel> WifiItems { get; set; }

        /// <summary>
        /// 班次详情
        /// </summary>
        public List<RecordItemRespModel> RecordItems { get; set; }
    }
}
