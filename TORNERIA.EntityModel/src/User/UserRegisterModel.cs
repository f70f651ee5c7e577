namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 用户注册模型
    /// </summary>
    public class UserRegisterModel
    {
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 用户密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// 验证码
        /// </summary>
        public string CheckCode { get; set; }
        /// <summary>
        /// 验证码标识
        /// </summary>
        public string CheckCodeKey { get; set; }
        /// <summary>
        /// 用户头像
        /// </summary>
        public string IconUrl { get; set; }
    }
}
