namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Person is 0, so an unset verification checks a personal identity.
    /// </summary>
    public enum IDVerificationType : int
    {
        /// <summary>
        /// 个人身份证认证
        /// </summary>
        Person = 0,
        /// <summary>
        /// 企业三要素认证
        /// </summary>
        Business = 1,
        /// <summary>
        /// 银行账户认证
        /// </summary>
        Account = 2
    }
}
