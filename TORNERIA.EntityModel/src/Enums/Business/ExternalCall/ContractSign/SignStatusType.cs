namespace TORNERIA.EntityModel.Enums.Business.ExternalCall.ContractSign
{
    
    /// <summary>
    /// Pending is 0, so a default value means not yet signed.
    /// </summary>
    public enum SignStatusType : short
    {
        /// <summary>
        /// 待签署
        /// </summary>
        Pending = 0,

        /// <summary>
        /// 已签署
        /// </summary>
        Signed = 1,
    }
}
