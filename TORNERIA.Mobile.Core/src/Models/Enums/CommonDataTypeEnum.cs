namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum CommonDataTypeEnum
    {
        None,
        /// <summary>
        /// Explicitly 0, the same value as None, so the two compare equal and ToString may return
        /// either name.
        /// </summary>
        JoinCompany_QRCODE = 0,//加入公织
    }
}
