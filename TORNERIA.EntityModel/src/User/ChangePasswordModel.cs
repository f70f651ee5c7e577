namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public class ChangePasswordModel
    {
        /// <summary>
        /// 用户签名
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 原始密码
        /// </summary>
        public string OldPassword { get; set; }
        /// <summary>
        /// 新密码
        /// </summary>
        public string NewPassword { get; set; }
        /// <summary>
        /// 是否短信验证
        /// </summary>
        public bool IsVerificationCode { get; set; }
        /// <summary>
        /// 短信验证的Key
        /// </summary>
        public string VerificationCodeKey { get; set; }
        /// <summary>
        /// 验证码
        /// </summary>
        public string VerificationCode { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// 不检查权限
        /// </summary>
        public bool NotCheckPermission { get; set; }
    }
}
