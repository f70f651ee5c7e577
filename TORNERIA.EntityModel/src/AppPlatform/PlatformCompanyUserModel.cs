/*
 * Describes one user's membership in one company, identified by the UserSign and CompanyID pair.
 * It holds the bound login device, display and contact details, role flags and audit fields.
 */
using System;

namespace TORNERIA.EntityModel.AppPlatform
{
    public class PlatformCompanyUserModel
    {
        public int UserSign { get; set; }
        public int CompanyID { get; set; }
        /// <summary>
        /// 当前登陆设备ID 目前设计一个用户在一个公司中只能登陆一台设备
        /// </summary>
        public string DeviceID { get; set; }
        public string UserName { get; set; }
        public DateTimeOffset CreateDate { get; set; }
        /// <summary>
        /// Nullable, unlike CreateDate, so a membership can carry no update time while CreateDate
        /// always holds a value.
        /// </summary>
        public DateTimeOffset? UpdateTime { get; set; }
        public bool SuperUser { get; set; }
        public string MobilePhone { get; set; }
        /// <summary>
        /// 隐藏电话号码
        /// 正常情况下是查看不到号码的。
        /// </summary>
        public bool HidePhone { get; set; }
        /// <summary>
        /// 中层领导
        /// </summary>
        public long Leader { get; set; }
        /// <summary>
        /// 勤杂
        /// </summary>
        public long Assistant { get; set; }
        /// <summary>
        /// 总监
        /// </summary>
        public bool Manager { get; set; }
        public long OptUser { get; set; }
        public string QQ { get; set; }
        public string Email { get; set; }
        public string Remark { get; set; }
    }
}
