using TORNERIA.EntityModel.Enums.General;

namespace TORNERIA.Mobile.Core.Models.Config.Login
{
    /// <summary>
    /// 平台登录数据model
    /// </summary>
    public class PlatformUserLoginDataModel
    {
        /// <summary>
        /// 登录账户
        /// </summary>
        public string LoginCode { get; set; }
        /// <summary>
        /// 设备id
        /// </summary>
        public string DeviceID { get; set; }
        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 设备类型
        /// </summary>
        public DeviceType DeviceType { get; set; }
        /// <summary>
        /// 登录当时的语言类型
        /// </summary>
        public LanguageType Language { get; set; } = LanguageType.UserDefined;
        /// <summary>
        /// 登录方式
        /// </summary>
        public LoginType LoginType { get; set; } = LoginType.NormalLogin;
        /// <summary>
        /// 客服端的版本信息
        /// </summary>
        public string ClientVersion { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Stays null unless set. Unlike Language and LoginType above, it has no initializer, and
        /// DeviceType likewise takes its enum default.
        /// </summary>
        public string DeviceToken { get; set; }
        /// <summary>
        /// 国际区域码 已放弃使用 填0 (登录账号中会添加这个参数)
        /// </summary>
        public string NationCode { get; set; }
    }
}
