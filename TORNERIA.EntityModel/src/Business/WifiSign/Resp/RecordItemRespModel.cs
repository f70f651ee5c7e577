/*
 * Response shapes for Wi-Fi attendance: a single clock record with status, time, address, Wi-Fi
 * name, image, remark and two permission flags, plus an attendance group's GPS places and Wi-Fi
 * names.
 */
using System;
using TORNERIA.EntityModel.Enums.WifiSign;

namespace TORNERIA.EntityModel.Business.WifiSign.Resp
{
    /// <summary>
    /// 打卡记录
    /// </summary>
    public class RecordItemRespModel
    {
        public int LineNum { get; set; }

        /// <summary>
        /// 上班卡 (否则为下班卡)
        /// </summary>
        public bool IsOnWork { get; set; }

        public RecordType Status { get; set; }

        /// <summary>
        /// A DateTime with no offset, so its time zone depends on whoever filled it.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public string Address { get; set; }

        public string WifiName { get; set; }

        public string ImageUrl { get; set; }

        public string Remark { get; set; }

        public bool IsAllowRecord { get; set; }

        public bool IsAllowAppeal { get; set; }
    }

    /// <summary>
    /// 考勤组地点
    /// </summary>
    public class GroupGpsRespModel
    {
        public decimal Lat { get; set; }

        public decimal Lng { get; set; }

        public string Address { get; set; }
    }

    /// <summary>
    /// 考勤组 Wifi
    /// </summary>
    public class GroupWifiRespModel
    {
        public string WifiName { get; set; }
    }
}
