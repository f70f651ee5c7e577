namespace TORNERIA.Mobile.Core.Helpers
{
    /// <summary>
    /// Names of pages navigated to from Core and Business, as they are registered.
    /// </summary>
    public static class PageName
    {
        public const string SelectCompanyStructPage = "SelectCompanyStructPage";
        public const string OABillDetailPage = "OABillDetailPage";
        public const string OACustomerListPage = "OACustomerListPage";
        public const string OAOutSignPage = "OAOutSignPage";
        public const string OAWritePage = "OAWritePage";
        public const string UsersListPage = "UsersListPage";
    }

    /// <summary>
    /// Content of the app's QR codes: the type and the (encrypted) data.
    /// </summary>
    public class QRCodeModel
    {
        public TORNERIA.EntityModel.Enums.Common.QRCodeType DataType { get; set; }
        public string Data { get; set; }
    }
}
