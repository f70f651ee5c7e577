namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Weak is 0, so an unset policy is the weak policy.
    /// </summary>
    public enum PasswordPolicyType :int
    {
        /// <summary>
        /// 弱密码
        /// </summary>
        Weak = 0,

        /// <summary>
        /// 强密码
        /// </summary>
        Strong = 1,
        // 移动端代码使用的名称
        strong = Strong,
    }

}
