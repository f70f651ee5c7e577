/*
 * Holds a platform-wide user account: its sign, name, mobile phone with its country code, email,
 * icon and a UserStatusType status.
 */
using TORNERIA.EntityModel.Enums.General;

namespace TORNERIA.EntityModel.AppPlatform
{
    public class PlatformUserModel
    {
        public int UserSign { get; set; }
        public string UserName { get; set; }
        public string MobilePhone { get; set; }
        /// <summary>
        /// 手机号码的国家代码
        /// </summary>
        public string NationCode { get; set; }
        public UserStatusType Status { get; set; }
        public string Email { get; set; }
        public string IconUrl { get; set; }
    }
}
