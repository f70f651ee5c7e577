namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// Zero means no partner type.
    /// </summary>
    public enum BPartnerType
    {
        NONE = 0,
        /// <summary>
        /// 客户
        /// </summary>
        Customer = 1,
        /// <summary>
        /// 供应商
        /// </summary>
        Supplier = 2,
    }
}
