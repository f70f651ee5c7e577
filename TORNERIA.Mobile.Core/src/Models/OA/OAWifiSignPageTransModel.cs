using System;
using TORNERIA.EntityModel.Business.WifiSign.Resp;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.OA
{
    ///<summary>
    /// 跳转考勤详情页传递的实体类
    ///</summary>
    public class OAWifiSignPageTransModel
    {
        /// <summary>
        /// 当前企业
        /// </summary>
        public CompanyModel CompanyModel { get; set; }

        /// <summary>
        /// 打卡记录ID
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 打卡记录
        /// </summary>
        public RecordItemRespModel RecordModel { get; set; }

        /// <summary>
        /// 考勤组名称
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 打卡用户
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 打卡日期
        /// </summary>
        public DateTimeOffset SignDate { get; set; }
    }
}
