using TORNERIA.EntityModel.Enums.General;
namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// signalr中存储人连接的数据
    /// </summary>
    public class SignalrUserModel
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// sessionKay
        /// </summary>
        public string SessionKey { get; set; }
        /// <summary>
        /// 链接ID
        /// </summary>
        public string ConnectionID { get; set; }
        /// <summary>
        /// 登录类型
        /// </summary>
        public LoginType LoginType { get; set; }
    }
}
