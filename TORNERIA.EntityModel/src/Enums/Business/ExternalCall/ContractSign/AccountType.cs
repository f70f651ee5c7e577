namespace TORNERIA.EntityModel.Enums.Business.ExternalCall.ContractSign
{ 
    /// <summary>
    /// Entp is 0, so a default value means a company account.
    /// </summary>
    public enum AccountType : short
    {
        /// <summary>
        /// 企业账户
        /// </summary>
        Entp = 0,

        /// <summary>
        /// 个人账户
        /// </summary>
        Pers = 1,
    }
}
