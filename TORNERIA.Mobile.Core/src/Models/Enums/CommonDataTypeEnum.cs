namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum CommonDataTypeEnum
    {
        None,
        /// <summary>
        /// 1, as QRCodeType.JoinCompany, the DataType the company QR code carries; None stays 0.
        /// </summary>
        JoinCompany_QRCODE = 1,//加入公织
    }
}
