namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// Zero means no address type.
    /// </summary>
    public enum AddressType
    {
        NONE = 0,
        /// <summary>
        /// 付款地址
        /// </summary>
        PaymentAddress = 1,
        /// <summary>
        /// 收货地址
        /// </summary>
        ShiptoAddress = 2,
    }
}
