/*
 * Assigns a fixed int number to each SBO document or object kind. The numbers are not sequential:
 * two are negative (-2, -3), most are small, and PurchaseQuotations (540000006) and
 * InventoryTransferRequest (1250000001) are large but still below the int maximum of 2147483647,
 * so these values cannot be narrowed to short. None is 0 and the default.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    //SBO订单类型
    public enum SBOOrderType : int
    {
        None = 0,

        OpeningBalance = -2,

        ClosingBalance = -3,

        //销售
        Quotations = 23,

        SalesOrder = 17,

        DownPayments = 203,

        Delivery = 15,

        Returns = 16,

        Invoice = 13, //销售AR发票

        CreditNotes = 14,

        //采购
        PurchaseQuotations = 540000006,

        PurchaseOrder = 22,

        PurchaseDownPayments = 204,

        PurchaseDeliveryNotes = 20,

        PurchaseReturns = 21,

        PurchaseInvoices = 18,

        PurchaseCreditNotes = 19,

        BusinessPartners = 2,

        Items = 4,

        InventoryGenEntry = 59,

        InventoryGenExit = 60,

        StockTransfer = 67,

        InventoryTransferRequest = 1250000001,

        MaterialRevaluation = 162,

        ChartOfAccounts = 1,

        JournalEntries = 30,

        WareHouse = 64,

        ItemGroups = 52,

        PaymentTermsTypes = 40,

        EmployeesInfo = 171,

        IncomingPayments = 24,

        VendorPayments = 46,
        /// <summary>
        /// A\R Correction Invoice
        /// </summary>
        CorrectionInvoice = 165,
        /// <summary>
        ///  A\R Correction Invoice Reversal
        /// </summary>
        CorrectionInvoiceReversal = 166
    }
}
