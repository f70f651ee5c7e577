/*
 * Classifies document types for the calculation code. Each static method takes an OrderFormIDType
 * (or a string naming one) and returns a flag, a list, a set or an enum member from fixed switch
 * cases and comparison chains. There is no mutable state; the only fields are two readonly
 * table-name strings. The string overload of OrderIsStockChanged parses the string and delegates
 * to the enum overload. CanAffectBatchSerialNum builds on that enum overload, and
 * BaseOnOrderNotAffectStock is a membership test over GetNotChangeStockBaseFormIDType. Every list
 * or set is created fresh on each call, so a caller can change the result without affecting later
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TORNERIA.EntityModel.CalcDocument
{
    /// <summary>
    /// Each member is static, so the class needs no instance. Results depend only on the arguments,
    /// so calls may be made in any order.
    /// </summary>
    public class DocumentTypeHelper
    {
        /// <summary>
        /// 自身作废、完成关闭后不清零
        /// </summary>
        /// <param name="orderType"></param>
        /// <returns></returns>
        public static bool IsInSelfDocumentCanceled(Enums.Config.OrderFormIDType orderType)
        {
            // Returns false for eighteen types: delivery, return, invoice and credit-note types in
            // the plain sale, Service_ sale, plain purchase and Service_ purchase families, plus
            // ProductionReceipt and ProductionIssue. Every other value returns true through the
            // default branch, including NONE, every SBO_ type, reserve invoices and down-payment
            // types.
            switch (orderType)
            {
                case Enums.Config.OrderFormIDType.Delivery:
                case Enums.Config.OrderFormIDType.Returns:
                case Enums.Config.OrderFormIDType.Invoices:
                case Enums.Config.OrderFormIDType.CreditNotes:
                case Enums.Config.OrderFormIDType.Service_SaleDelivery:
                case Enums.Config.OrderFormIDType.Service_SaleReturns:
                case Enums.Config.OrderFormIDType.Service_SaleInvoices:
                case Enums.Config.OrderFormIDType.Service_SaleCreditNotes:
                case Enums.Config.OrderFormIDType.PurchaseDeliveryNotes:
                case Enums.Config.OrderFormIDType.PurchaseReturns:
                case Enums.Config.OrderFormIDType.PurchaseInvoices:
                case Enums.Config.OrderFormIDType.PurchaseCreditNotes:
                case Enums.Config.OrderFormIDType.Service_PurchaseDeliveryNotes:
                case Enums.Config.OrderFormIDType.Service_PurchaseReturns:
                case Enums.Config.OrderFormIDType.Service_PurchaseInvoices:
                case Enums.Config.OrderFormIDType.Service_PurchaseCreditNotes:
                case Enums.Config.OrderFormIDType.ProductionReceipt:
                case Enums.Config.OrderFormIDType.ProductionIssue:
                    // For example, Delivery or ProductionIssue lands here and gives false.
                    // Quotations has no case, so it falls to default and gives true.
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// 是否是发票相关单据
        /// </summary>
        /// <param name="orderType"></param>
        /// <returns></returns>
        public static bool IsInvoiceDocument(Enums.Config.OrderFormIDType orderType)
        {
            // Ten types count as invoice documents. These are invoices and credit notes in the
            // four plain and Service_ sale and purchase families, plus SaleReserveInvoice and
            // PurchaseReserveInvoice. Down-payment invoices and all SBO_ types fall to default and
            // give false.
            switch (orderType)
            {
                case Enums.Config.OrderFormIDType.Invoices:
                case Enums.Config.OrderFormIDType.CreditNotes:
                case Enums.Config.OrderFormIDType.SaleReserveInvoice:
                case Enums.Config.OrderFormIDType.Service_SaleInvoices:
                case Enums.Config.OrderFormIDType.Service_SaleCreditNotes:
                case Enums.Config.OrderFormIDType.PurchaseInvoices:
                case Enums.Config.OrderFormIDType.PurchaseCreditNotes:
                case Enums.Config.OrderFormIDType.PurchaseReserveInvoice:
                case Enums.Config.OrderFormIDType.Service_PurchaseInvoices:
                case Enums.Config.OrderFormIDType.Service_PurchaseCreditNotes:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 获取付款单中可用的来源类型，为空则筛选所有支出付款
        /// </summary>
        /// <param name="orderForm">付款单类型，NONE: 收入付款和支出付款, OutgoingPayments: 支出付款, IncomingPayments:收入付款</param>
        /// <returns></returns>
        public static List<Enums.Config.OrderFormIDType> GetPaymentDocuments(Enums.Config.OrderFormIDType orderForm = Enums.Config.OrderFormIDType.NONE)
        {
            // The default argument NONE returns the union of the other two branches. Its sixteen
            // entries are the eight incoming types followed by the eight outgoing types, in the
            // same order. Reserve invoices appear in none of the three lists. Down-payment
            // requests and down-payment invoices appear in all of the lists for their side.
            if (orderForm == Enums.Config.OrderFormIDType.NONE)
            {
                return new List<Enums.Config.OrderFormIDType>
                {
                    Enums.Config.OrderFormIDType.Invoices,
                    Enums.Config.OrderFormIDType.CreditNotes,
                    Enums.Config.OrderFormIDType.Service_SaleInvoices,
                    Enums.Config.OrderFormIDType.Service_SaleCreditNotes,
                    Enums.Config.OrderFormIDType.DownPaymentsRequest,
                    Enums.Config.OrderFormIDType.DownPaymentsInvoice,
                    Enums.Config.OrderFormIDType.Service_SaleDownPaymentsInvoice,
                    Enums.Config.OrderFormIDType.Service_SaleDownPaymentsRequest,
                    Enums.Config.OrderFormIDType.PurchaseInvoices,
                    Enums.Config.OrderFormIDType.PurchaseCreditNotes,
                    Enums.Config.OrderFormIDType.Service_PurchaseInvoices,
                    Enums.Config.OrderFormIDType.Service_PurchaseCreditNotes,
                    Enums.Config.OrderFormIDType.Service_PurchaseDownPaymentsRequest,
                    Enums.Config.OrderFormIDType.Service_PurchaseDownPaymentsInvoice,
                    Enums.Config.OrderFormIDType.PurchaseDownPaymentsRequest,
                    Enums.Config.OrderFormIDType.PurchaseDownPaymentsInvoice
                };
            }
            else if (orderForm == Enums.Config.OrderFormIDType.OutgoingPayments)
            {
                // OutgoingPayments returns eight purchase-side types. These are purchase invoices
                // and credit notes, plain and Service_, and purchase down-payment requests and
                // invoices, plain and Service_.
                return new List<Enums.Config.OrderFormIDType>
                {
                    Enums.Config.OrderFormIDType.PurchaseInvoices,
                    Enums.Config.OrderFormIDType.PurchaseCreditNotes,
                    Enums.Config.OrderFormIDType.Service_PurchaseInvoices,
                    Enums.Config.OrderFormIDType.Service_PurchaseCreditNotes,
                    Enums.Config.OrderFormIDType.Service_PurchaseDownPaymentsRequest,
                    Enums.Config.OrderFormIDType.Service_PurchaseDownPaymentsInvoice,
                    Enums.Config.OrderFormIDType.PurchaseDownPaymentsRequest,
                    Enums.Config.OrderFormIDType.PurchaseDownPaymentsInvoice
                };
            }
            else if (orderForm == Enums.Config.OrderFormIDType.IncomingPayments)
            {
                // IncomingPayments returns the eight sale-side counterparts of the outgoing list.
                // These are sales invoices and credit notes, plain and Service_, and sale
                // down-payment requests and invoices, plain and Service_.
                return new List<Enums.Config.OrderFormIDType>
                {
                    Enums.Config.OrderFormIDType.Invoices,
                    Enums.Config.OrderFormIDType.CreditNotes,
                    Enums.Config.OrderFormIDType.Service_SaleInvoices,
                    Enums.Config.OrderFormIDType.Service_SaleCreditNotes,
                    Enums.Config.OrderFormIDType.DownPaymentsRequest,
                    Enums.Config.OrderFormIDType.DownPaymentsInvoice,
                    Enums.Config.OrderFormIDType.Service_SaleDownPaymentsInvoice,
                    Enums.Config.OrderFormIDType.Service_SaleDownPaymentsRequest
                };
            }
            // Any other argument, for example Invoices itself, gets a new empty list rather than
            // null. Callers can therefore enumerate or call Contains on the result without a null
            // check.
            return new List<Enums.Config.OrderFormIDType>();
        }

        /// <summary>
        /// Maps a document type to the set of document types paired with it for copying. For
        /// example, Invoices maps to Quotations, SaleOrder, SaleDeliveryPlan and Delivery. A type
        /// without a case, such as Quotations, PurchaseRequest, ProductionIssue or any SBO_ type,
        /// gets an empty set. A new HashSet is built on every call, so Contains on it is a
        /// constant-time lookup and the caller owns the instance.
        /// </summary>
        public static HashSet<Enums.Config.OrderFormIDType> GetCanCopyDocuments(Enums.Config.OrderFormIDType orderType)
        {
            switch (orderType)
            {
                case Enums.Config.OrderFormIDType.SaleOrder:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Quotations };
                case Enums.Config.OrderFormIDType.Delivery:
                    // Delivery lists itself and Returns as well as the upstream sale types, so a
                    // delivery can pair with another delivery. PurchaseDeliveryNotes,
                    // Service_SaleDelivery and Service_PurchaseDeliveryNotes below do the same
                    // with their own family members.
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Quotations, Enums.Config.OrderFormIDType.SaleOrder, Enums.Config.OrderFormIDType.SaleDeliveryPlan,
                        Enums.Config.OrderFormIDType.Delivery, Enums.Config.OrderFormIDType.Returns, Enums.Config.OrderFormIDType.SaleReserveInvoice };
                case Enums.Config.OrderFormIDType.SaleReturnRequest:
                    // A sale return request pairs with Delivery or Invoices. Returns in turn pairs
                    // with Delivery or SaleReturnRequest, so a request can sit between a delivery
                    // and its return.
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Delivery, Enums.Config.OrderFormIDType.Invoices };
                case Enums.Config.OrderFormIDType.Returns:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Delivery, Enums.Config.OrderFormIDType.SaleReturnRequest };
                case Enums.Config.OrderFormIDType.DownPaymentsRequest:
                    // The plain sale down-payment request pairs only with quotation, order and
                    // delivery types of the plain sale family.
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Quotations, Enums.Config.OrderFormIDType.SaleOrder, Enums.Config.OrderFormIDType.Delivery };
                case Enums.Config.OrderFormIDType.Invoices:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Quotations, Enums.Config.OrderFormIDType.SaleOrder, Enums.Config.OrderFormIDType.SaleDeliveryPlan, Enums.Config.OrderFormIDType.Delivery };
                case Enums.Config.OrderFormIDType.CreditNotes:
                    // CreditNotes accepts four types: Returns, Invoices, SaleReturnRequest and
                    // DownPaymentsInvoice.
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Returns, Enums.Config.OrderFormIDType.Invoices, Enums.Config.OrderFormIDType.SaleReturnRequest, Enums.Config.OrderFormIDType.DownPaymentsInvoice };
                case Enums.Config.OrderFormIDType.SaleReserveInvoice:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Quotations, Enums.Config.OrderFormIDType.SaleOrder };
                case Enums.Config.OrderFormIDType.PurchaseQuotations:
                    // Purchase quotations pair only with PurchaseRequest, and PurchaseOrder below
                    // adds PurchaseQuotations. This mirrors the sale chain, but starts from a
                    // request.
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.PurchaseRequest };
                case Enums.Config.OrderFormIDType.PurchaseOrder:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.PurchaseRequest, Enums.Config.OrderFormIDType.PurchaseQuotations };
                case Enums.Config.OrderFormIDType.PurchaseDeliveryNotes:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.PurchaseQuotations, Enums.Config.OrderFormIDType.PurchaseOrder, Enums.Config.OrderFormIDType.PurchaseDeliveryPlan, Enums.Config.OrderFormIDType.PurchaseDeliveryNotes, Enums.Config.OrderFormIDType.PurchaseReturns, Enums.Config.OrderFormIDType.PurchaseReserveInvoice };
                case Enums.Config.OrderFormIDType.PurchaseReturnRequest:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.PurchaseDeliveryNotes, Enums.Config.OrderFormIDType.PurchaseInvoices };
                case Enums.Config.OrderFormIDType.PurchaseReturns:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.PurchaseDeliveryNotes, Enums.Config.OrderFormIDType.PurchaseReturnRequest };
                case Enums.Config.OrderFormIDType.PurchaseDownPaymentsRequest:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.PurchaseQuotations, Enums.Config.OrderFormIDType.PurchaseOrder, Enums.Config.OrderFormIDType.PurchaseDeliveryNotes };
                case Enums.Config.OrderFormIDType.PurchaseInvoices:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.PurchaseQuotations, Enums.Config.OrderFormIDType.PurchaseOrder, Enums.Config.OrderFormIDType.PurchaseDeliveryPlan, Enums.Config.OrderFormIDType.PurchaseDeliveryNotes };
                case Enums.Config.OrderFormIDType.PurchaseCreditNotes:
                    // PurchaseCreditNotes accepts PurchaseReturns, PurchaseInvoices,
                    // PurchaseReturnRequest and PurchaseReserveInvoice.
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.PurchaseReturns, Enums.Config.OrderFormIDType.PurchaseInvoices, Enums.Config.OrderFormIDType.PurchaseReturnRequest, Enums.Config.OrderFormIDType.PurchaseReserveInvoice };
                case Enums.Config.OrderFormIDType.PurchaseReserveInvoice:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.PurchaseQuotations, Enums.Config.OrderFormIDType.PurchaseOrder };
                case Enums.Config.OrderFormIDType.InventoryGenEntry:
                    // The two inventory general-entry types each list only the other, so the
                    // pairing runs both ways between entry and exit.
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.InventoryGenExit };
                case Enums.Config.OrderFormIDType.InventoryGenExit:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.InventoryGenEntry };
                case Enums.Config.OrderFormIDType.StockTransfer:
                    // StockTransfer pairs only with StockTransferRequest. StockTransferRequest
                    // itself has no case and returns an empty set.
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.StockTransferRequest };
                case Enums.Config.OrderFormIDType.Service_SaleOrder:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_SaleQuotations };
                case Enums.Config.OrderFormIDType.Service_SaleDelivery:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_SaleQuotations, Enums.Config.OrderFormIDType.Service_SaleOrder, Enums.Config.OrderFormIDType.Service_SaleDelivery, Enums.Config.OrderFormIDType.Service_SaleReturns };
                case Enums.Config.OrderFormIDType.Service_SaleReturns:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_SaleDelivery };
                // This case and Service_PurchaseDownPaymentsRequest further down are the only two
                // whose sets mix Service_ types with plain types. Each of them has six members.
                case Enums.Config.OrderFormIDType.Service_SaleDownPaymentsRequest:
                    //服务订金申请可创建零售或批发单据- Service_SaleQuotations   Service_SaleOrder   Service_SaleDelivery Quotations SaleOrder Delivery
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_SaleQuotations, Enums.Config.OrderFormIDType.Service_SaleOrder, Enums.Config.OrderFormIDType.Service_SaleDelivery, Enums.Config.OrderFormIDType.Quotations, Enums.Config.OrderFormIDType.SaleOrder, Enums.Config.OrderFormIDType.Delivery };
                case Enums.Config.OrderFormIDType.Service_SaleInvoices:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_SaleQuotations, Enums.Config.OrderFormIDType.Service_SaleOrder, Enums.Config.OrderFormIDType.Service_SaleDelivery };
                case Enums.Config.OrderFormIDType.Service_SaleCreditNotes:
                    // Service_SaleCreditNotes accepts Service_SaleReturns, Service_SaleInvoices
                    // and Service_SaleDownPaymentsInvoice, all from the Service_ sale family.
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_SaleReturns, Enums.Config.OrderFormIDType.Service_SaleInvoices, Enums.Config.OrderFormIDType.Service_SaleDownPaymentsInvoice };
                case Enums.Config.OrderFormIDType.Service_PurchaseQuotations:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_PurchaseRequest };
                case Enums.Config.OrderFormIDType.Service_PurchaseOrder:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_PurchaseRequest, Enums.Config.OrderFormIDType.Service_PurchaseQuotations };
                case Enums.Config.OrderFormIDType.Service_PurchaseDeliveryNotes:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_PurchaseQuotations, Enums.Config.OrderFormIDType.Service_PurchaseOrder, Enums.Config.OrderFormIDType.Service_PurchaseDeliveryNotes, Enums.Config.OrderFormIDType.Service_PurchaseReturns };
                case Enums.Config.OrderFormIDType.Service_PurchaseReturns:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_PurchaseDeliveryNotes };
                case Enums.Config.OrderFormIDType.Service_PurchaseDownPaymentsRequest:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_PurchaseQuotations, Enums.Config.OrderFormIDType.Service_PurchaseOrder, Enums.Config.OrderFormIDType.Service_PurchaseDeliveryNotes,
                        Enums.Config.OrderFormIDType.PurchaseQuotations, Enums.Config.OrderFormIDType.PurchaseOrder, Enums.Config.OrderFormIDType.PurchaseDeliveryNotes };
                case Enums.Config.OrderFormIDType.Service_PurchaseInvoices:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_PurchaseQuotations, Enums.Config.OrderFormIDType.Service_PurchaseOrder, Enums.Config.OrderFormIDType.Service_PurchaseDeliveryNotes };
                case Enums.Config.OrderFormIDType.Service_PurchaseCreditNotes:
                    // Service_PurchaseCreditNotes accepts only Service_PurchaseReturns and
                    // Service_PurchaseInvoices.
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.Service_PurchaseReturns, Enums.Config.OrderFormIDType.Service_PurchaseInvoices };
                // Both delivery-plan types pair only with the order of their own side:
                // PurchaseOrder here and SaleOrder in the next case.
                case Enums.Config.OrderFormIDType.PurchaseDeliveryPlan:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.PurchaseOrder };
                case Enums.Config.OrderFormIDType.SaleDeliveryPlan:
                    return new HashSet<Enums.Config.OrderFormIDType> { Enums.Config.OrderFormIDType.SaleOrder };
                default:
                    // The default builds a new empty set. The caller can add to it without
                    // altering what later calls return.
                    return new HashSet<Enums.Config.OrderFormIDType>();
            }
        }

        /// <summary>
        /// True for exactly eight types: sale and purchase invoices and credit notes, in both the
        /// plain and SBO_ forms. Service_ invoices, reserve invoices and down-payment invoices
        /// return false.
        /// </summary>
        public static bool IsCheckBaseEntryOpenQty(Enums.Config.OrderFormIDType ofi)
        {
            return ofi == Enums.Config.OrderFormIDType.SBO_Invoices
                || ofi == Enums.Config.OrderFormIDType.SBO_CreditNotes
                 || ofi == Enums.Config.OrderFormIDType.SBO_PurchaseInvoices
                || ofi == Enums.Config.OrderFormIDType.SBO_PurchaseCreditNotes
                || ofi == Enums.Config.OrderFormIDType.Invoices
                || ofi == Enums.Config.OrderFormIDType.CreditNotes
                 || ofi == Enums.Config.OrderFormIDType.PurchaseInvoices
                || ofi == Enums.Config.OrderFormIDType.PurchaseCreditNotes;
        }

        /// <summary>
        /// 不影响库存过账的单据
        /// </summary>
        /// <param name="ordertype"></param>
        /// <returns></returns>
        public static bool NotStockDocument(Enums.Config.OrderFormIDType ordertype)
        {
            // Ten types return true. They are Quotations, PurchaseQuotations, both down-payment
            // requests, both return requests, both delivery plans, StockTransferRequest and
            // CustomizeOrderObject. This list is separate from the one in OrderIsStockChanged.
            // SaleOrder, for instance, is absent here and returns false, while
            // OrderIsStockChanged(SaleOrder) also returns false.
            if (ordertype == Enums.Config.OrderFormIDType.Quotations ||
                        ordertype == Enums.Config.OrderFormIDType.PurchaseDownPaymentsRequest ||
                        ordertype == Enums.Config.OrderFormIDType.DownPaymentsRequest ||
                        ordertype == Enums.Config.OrderFormIDType.SaleReturnRequest ||
                        ordertype == Enums.Config.OrderFormIDType.PurchaseReturnRequest ||
                        ordertype == Enums.Config.OrderFormIDType.PurchaseDeliveryPlan ||
                        ordertype == Enums.Config.OrderFormIDType.SaleDeliveryPlan ||
                        ordertype == Enums.Config.OrderFormIDType.PurchaseQuotations || ordertype == Enums.Config.OrderFormIDType.StockTransferRequest ||
                        ordertype == Enums.Config.OrderFormIDType.CustomizeOrderObject)
                return true;
            // Every type not in the list above, including NONE and all SBO_ and Service_ types,
            // reaches this line and returns false.
            return false;
        }

        public static bool IsRequestDocument(Enums.Config.OrderFormIDType ordertype)
        {
            // Five types return true: StockTransferRequest, the plain sale and purchase
            // down-payment requests, and the plain sale and purchase return requests.
            // PurchaseRequest, the Service_ request types and the SBO_ types are not in the list,
            // so they return false.
            if (ordertype == Enums.Config.OrderFormIDType.StockTransferRequest ||
                        ordertype == Enums.Config.OrderFormIDType.PurchaseDownPaymentsRequest ||
                        ordertype == Enums.Config.OrderFormIDType.DownPaymentsRequest ||
                        ordertype == Enums.Config.OrderFormIDType.PurchaseReturnRequest ||
                        ordertype == Enums.Config.OrderFormIDType.SaleReturnRequest
                        )
                return true;
            // Everything outside the five request types ends here with false.
            return false;
        }


        /// <summary>
        /// 单据的数量不能小于0
        /// </summary>
        /// <param name="ordertype"></param>
        /// <returns></returns>
        public static bool DocumentQuantityCannotLessThanZero(Enums.Config.OrderFormIDType ordertype)
        {
            // Only Quotations gives true. Every other type, including PurchaseQuotations and
            // SBO_Quotations, returns false.
            if (ordertype == Enums.Config.OrderFormIDType.Quotations)
                return true;
            return false;
        }

        /// <summary>
        /// 单据的总价不能小于0
        /// </summary>
        /// <param name="ordertype"></param>
        /// <returns></returns>
        public static bool DocumentDocTotalCannotLessThanZero(Enums.Config.OrderFormIDType ordertype)
        {
            // Only PurchaseOrder gives true. SaleOrder and SBO_PurchaseOrder, for example, return
            // false.
            if (ordertype == Enums.Config.OrderFormIDType.PurchaseOrder)
                return true;
            return false;
        }

        /// <summary>
        /// 单据是影响库存过账
        /// </summary>
        /// <param name="formID"></param>
        /// <returns></returns>
        public static bool OrderIsStockChanged(string formID)
        {
            // The variable is declared without a value because TryParse assigns it in every case.
            Enums.Config.OrderFormIDType ot;
            // Enum.TryParse is case-sensitive here and accepts either a member name or a numeric
            // string. Its boolean result is discarded. When parsing fails, as with null, an empty
            // string or an unknown name, ot is left at the enum's default value, the one with
            // numeric value zero. The check below is then made on that value. A numeric string
            // parses even when it matches no defined member. Such a value is absent from the false
            // list and therefore reports true.
            Enum.TryParse<Enums.Config.OrderFormIDType>(formID, out ot);
            // This delegates to the enum overload, so both overloads share one list of types that
            // do not change stock.
            return OrderIsStockChanged(ot);
        }

        /// <summary>
        /// 返回出库还是入库
        /// </summary>
        /// <param name="orderType"></param>
        /// <returns></returns>
        public static Enums.Document.StockInOutType DocumentStockType(Enums.Config.OrderFormIDType orderType)
        {
            // Returns OutStock for six types: Delivery, Invoices, PurchaseReturns,
            // PurchaseCreditNotes, ProductionIssue and InventoryGenExit. Returns InStock for
            // seven: Returns, CreditNotes, PurchaseDeliveryNotes, PurchaseInvoices,
            // ProductionReceipt, InventoryGenEntry and StockTransfer. All other types give NONE,
            // including every Service_ and SBO_ type, reserve invoices and StockTransferRequest.
            switch (orderType)
            {
                case Enums.Config.OrderFormIDType.Delivery:
                case Enums.Config.OrderFormIDType.Invoices:
                case Enums.Config.OrderFormIDType.PurchaseReturns:
                case Enums.Config.OrderFormIDType.PurchaseCreditNotes:
                case Enums.Config.OrderFormIDType.ProductionIssue:
                case Enums.Config.OrderFormIDType.InventoryGenExit:
                    return Enums.Document.StockInOutType.OutStock;
                case Enums.Config.OrderFormIDType.Returns:
                case Enums.Config.OrderFormIDType.CreditNotes:
                case Enums.Config.OrderFormIDType.PurchaseDeliveryNotes:
                case Enums.Config.OrderFormIDType.PurchaseInvoices:
                case Enums.Config.OrderFormIDType.ProductionReceipt:
                case Enums.Config.OrderFormIDType.InventoryGenEntry:
                // StockTransfer is grouped with the receiving documents and so reports InStock.
                case Enums.Config.OrderFormIDType.StockTransfer:
                    return Enums.Document.StockInOutType.InStock;
                default:
                    // NONE is the result for any type outside the thirteen listed above, for
                    // example SaleOrder.
                    return Enums.Document.StockInOutType.NONE;
            }
        }

        /// <summary>
        /// 返回订单是影响库存过账
        /// </summary>
        /// <param name="formIDType"></param>
        /// <returns></returns>
        public static bool OrderIsStockChanged(Enums.Config.OrderFormIDType formIDType)
        {
            // The method uses a deny list. It names the types that do not move stock and treats
            // everything else as stock-changing. The list covers NONE, quotations, orders, reserve
            // invoices, down-payment requests and invoices, return requests, PurchaseRequest,
            // delivery plans, transfer requests and CustomizeOrderObject, plus the SBO_ forms of
            // several of these, including some SBO_ Service types. For example, Delivery is not
            // listed and gives true, while SaleOrder is listed and gives false. A newly added enum
            // member also returns true until it is added to this chain.
            if (formIDType == Enums.Config.OrderFormIDType.SBO_Quotations ||
                formIDType == Enums.Config.OrderFormIDType.SBO_SaleOrder ||
                formIDType == Enums.Config.OrderFormIDType.SBO_SaleReserveInvoice ||
                formIDType == Enums.Config.OrderFormIDType.SBO_PurchaseQuotations ||
                formIDType == Enums.Config.OrderFormIDType.SBO_PurchaseOrder ||
                formIDType == Enums.Config.OrderFormIDType.SBO_PurchaseReserveInvoice ||
                formIDType == Enums.Config.OrderFormIDType.SBO_DownPaymentsRequest ||
                formIDType == Enums.Config.OrderFormIDType.SBO_DownPaymentsInvoice ||
                formIDType == Enums.Config.OrderFormIDType.SBO_PurchaseDownPaymentsRequest ||
                formIDType == Enums.Config.OrderFormIDType.SBO_PurchaseDownPaymentsInvoice ||
                formIDType == Enums.Config.OrderFormIDType.SBO_InventoryTransferRequest ||
                formIDType == Enums.Config.OrderFormIDType.NONE ||
                formIDType == Enums.Config.OrderFormIDType.Quotations ||
                formIDType == Enums.Config.OrderFormIDType.SaleOrder ||
                formIDType == Enums.Config.OrderFormIDType.CustomizeOrderObject ||
                formIDType == Enums.Config.OrderFormIDType.SaleReserveInvoice ||
                formIDType == Enums.Config.OrderFormIDType.SaleReturnRequest ||
                formIDType == Enums.Config.OrderFormIDType.PurchaseRequest ||
                formIDType == Enums.Config.OrderFormIDType.PurchaseQuotations ||
                formIDType == Enums.Config.OrderFormIDType.PurchaseOrder ||
                formIDType == Enums.Config.OrderFormIDType.PurchaseReserveInvoice ||
                formIDType == Enums.Config.OrderFormIDType.PurchaseReturnRequest ||
                formIDType == Enums.Config.OrderFormIDType.DownPaymentsRequest ||
                formIDType == Enums.Config.OrderFormIDType.DownPaymentsInvoice ||
                formIDType == Enums.Config.OrderFormIDType.PurchaseDownPaymentsRequest ||
                formIDType == Enums.Config.OrderFormIDType.PurchaseDownPaymentsInvoice ||
                formIDType == Enums.Config.OrderFormIDType.StockTransferRequest ||
                 formIDType == Enums.Config.OrderFormIDType.SaleDeliveryPlan ||
                 formIDType == Enums.Config.OrderFormIDType.PurchaseDeliveryPlan ||
                 formIDType == Enums.Config.OrderFormIDType.SBO_ServiceQutations ||
                 formIDType == Enums.Config.OrderFormIDType.SBO_ServiceSaleOrder ||
                 formIDType == Enums.Config.OrderFormIDType.SBO_ServicePurchaseQuotation ||
                 formIDType == Enums.Config.OrderFormIDType.SBO_ServicePurchaseOrder ||
                 formIDType == Enums.Config.OrderFormIDType.SBO_ServiceDownPaymentsRequest ||
                 formIDType == Enums.Config.OrderFormIDType.SBO_ServiceDownPaymentsInvoice ||
                 formIDType == Enums.Config.OrderFormIDType.SBO_ServicePurchaseDownPaymentsRequest ||
                 formIDType == Enums.Config.OrderFormIDType.SBO_ServicePurchaseDownPaymentsInvoice)
                return false;
            // Reached by every type not named in the chain above, such as Invoices,
            // ProductionIssue or SBO_Delivery.
            return true;
        }

        public static bool IsStockTransfer(Enums.Config.OrderFormIDType formIDType)
        {
            // True for the plain and SBO_ forms of both the transfer and the transfer request.
            // These four values are all that match.
            return formIDType == Enums.Config.OrderFormIDType.StockTransferRequest
                 || formIDType == Enums.Config.OrderFormIDType.StockTransfer
                 || formIDType == Enums.Config.OrderFormIDType.SBO_InventoryTransferRequest
                 || formIDType == Enums.Config.OrderFormIDType.SBO_StockTransfer;
        }

        /// <summary>
        /// 可能会影响批次序列号的单据
        /// </summary>
        /// <param name="formIDType"></param>
        /// <returns></returns>
        public static bool CanAffectBatchSerialNum(Enums.Config.OrderFormIDType formIDType)
        {
            // The method extends OrderIsStockChanged with four types that do not themselves change
            // stock: SaleOrder, StockTransferRequest and their SBO_ forms. For example, SaleOrder
            // returns true from the first comparison even though OrderIsStockChanged(SaleOrder) is
            // false. Delivery reaches the final call and is true there. Quotations fails every
            // clause and gives false.
            return formIDType == Enums.Config.OrderFormIDType.SaleOrder
                        || formIDType == Enums.Config.OrderFormIDType.StockTransferRequest
                        || formIDType == Enums.Config.OrderFormIDType.SBO_SaleOrder
                        || formIDType == Enums.Config.OrderFormIDType.SBO_InventoryTransferRequest
                        || OrderIsStockChanged(formIDType);
        }

        public static bool NoBPartner(Enums.Config.OrderFormIDType formIDType)
        {
            // True for six types: the plain and SBO_ inventory general entry and exit, and the
            // plain production issue and receipt. Every other type returns false.
            return formIDType == Enums.Config.OrderFormIDType.InventoryGenEntry ||
                        formIDType == Enums.Config.OrderFormIDType.InventoryGenExit ||
                        formIDType == Enums.Config.OrderFormIDType.ProductionIssue ||
                        formIDType == Enums.Config.OrderFormIDType.ProductionReceipt ||
                        formIDType == Enums.Config.OrderFormIDType.SBO_InventoryGenEntry ||
                        formIDType == Enums.Config.OrderFormIDType.SBO_InventoryGenExit;
        }

        public static Enums.Business.BatchSerialOptType GetBatchSerialOptType(Enums.Config.OrderFormIDType formIDType)
        {
            // Sorts each type into one of five batch/serial modes by direction. Create covers
            // purchase receipts and invoices, reserve invoices, production receipt and general
            // entry. Select covers sale orders, deliveries, invoices, reserve invoices, production
            // issue, general exit and transfers. ReturnOut covers purchase returns and purchase
            // credit notes, and ReturnIn covers sale returns and sale credit notes. Plain and SBO_
            // forms share a branch. Unlisted types, including all Service_ types, get None.
            switch (formIDType)
            {
                case Enums.Config.OrderFormIDType.SBO_PurchaseDeliveryNotes:
                case Enums.Config.OrderFormIDType.SBO_PurchaseInvoices:
                case Enums.Config.OrderFormIDType.SBO_PurchaseReserveInvoice:
                case Enums.Config.OrderFormIDType.PurchaseDeliveryNotes:
                case Enums.Config.OrderFormIDType.PurchaseInvoices:
                case Enums.Config.OrderFormIDType.PurchaseReserveInvoice:
                case Enums.Config.OrderFormIDType.ProductionReceipt:
                case Enums.Config.OrderFormIDType.SBO_InventoryGenEntry:
                case Enums.Config.OrderFormIDType.InventoryGenEntry:
                    // PurchaseReserveInvoice is given Create here even though DocumentStockType
                    // returns NONE for it. The two methods are separate tables and are not derived
                    // from each other.
                    return Enums.Business.BatchSerialOptType.Create;
                case Enums.Config.OrderFormIDType.SBO_SaleOrder:
                case Enums.Config.OrderFormIDType.SBO_Delivery:
                case Enums.Config.OrderFormIDType.SBO_Invoices:
                case Enums.Config.OrderFormIDType.SBO_SaleReserveInvoice:
                case Enums.Config.OrderFormIDType.SaleOrder:
                case Enums.Config.OrderFormIDType.Delivery:
                case Enums.Config.OrderFormIDType.Invoices:
                case Enums.Config.OrderFormIDType.SaleReserveInvoice:
                case Enums.Config.OrderFormIDType.ProductionIssue:
                case Enums.Config.OrderFormIDType.SBO_InventoryTransferRequest:
                case Enums.Config.OrderFormIDType.SBO_StockTransfer:
                case Enums.Config.OrderFormIDType.SBO_InventoryGenExit:
                case Enums.Config.OrderFormIDType.InventoryGenExit:
                case Enums.Config.OrderFormIDType.StockTransferRequest:
                case Enums.Config.OrderFormIDType.StockTransfer:
                    // SaleOrder and the transfer request types select existing batches or serials
                    // here, which matches their inclusion in CanAffectBatchSerialNum.
                    return Enums.Business.BatchSerialOptType.Select;
                case Enums.Config.OrderFormIDType.SBO_PurchaseReturns:
                case Enums.Config.OrderFormIDType.SBO_PurchaseCreditNotes:
                case Enums.Config.OrderFormIDType.PurchaseReturns:
                case Enums.Config.OrderFormIDType.PurchaseCreditNotes:
                    return Enums.Business.BatchSerialOptType.ReturnOut;
                case Enums.Config.OrderFormIDType.SBO_Returns:
                case Enums.Config.OrderFormIDType.SBO_CreditNotes:
                case Enums.Config.OrderFormIDType.Returns:
                case Enums.Config.OrderFormIDType.CreditNotes:
                    return Enums.Business.BatchSerialOptType.ReturnIn;
                default:
                    // The default None covers quotations, requests, down payments, delivery plans
                    // and every Service_ type.
                    return Enums.Business.BatchSerialOptType.None;
            }
        }

        /// <summary>
        /// 基于单据复制/转入/转出不影响库存过账
        /// </summary>
        /// <param name="currentFormIDType">当前单据</param>
        /// <param name="baseFormIDType">基于单据</param>
        /// <returns></returns>
        public static bool BaseOnOrderNotAffectStock(Enums.Config.OrderFormIDType currentFormIDType, Enums.Config.OrderFormIDType baseFormIDType)
        {
            // The method looks up the base types registered for the current type and tests
            // membership. For example, current Invoices with base Delivery returns true. Current
            // Invoices with base SaleOrder returns false. Current Delivery has no entries, so it
            // returns false for every base.
            List<Enums.Config.OrderFormIDType> notChangeStockBaseFormIDType = GetNotChangeStockBaseFormIDType(currentFormIDType);
            // List.Contains is a linear scan. The lists here hold at most two entries.
            return notChangeStockBaseFormIDType.Contains(baseFormIDType);
        }

        public static List<Enums.Config.OrderFormIDType> GetNotChangeStockBaseFormIDType(Enums.Config.OrderFormIDType currentFormIDType)
        {
            // A new list is made on every call. Types without a case return it empty rather than
            // null.
            List<Enums.Config.OrderFormIDType> ret = new List<Enums.Config.OrderFormIDType>();
            // Only invoices and credit notes have entries, in the plain and SBO_ families. An
            // invoice lists the delivery of its own family. A credit note lists the return and the
            // reserve invoice of its own family. Service_ types have no case.
            switch (currentFormIDType)
            {
                case Enums.Config.OrderFormIDType.SBO_PurchaseInvoices:
                    ret.Add(Enums.Config.OrderFormIDType.SBO_PurchaseDeliveryNotes);
                    break;
                case Enums.Config.OrderFormIDType.SBO_Invoices:
                    ret.Add(Enums.Config.OrderFormIDType.SBO_Delivery);
                    break;
                case Enums.Config.OrderFormIDType.SBO_PurchaseCreditNotes:
                    ret.Add(Enums.Config.OrderFormIDType.SBO_PurchaseReturns);
                    ret.Add(Enums.Config.OrderFormIDType.SBO_PurchaseReserveInvoice);
                    break;
                case Enums.Config.OrderFormIDType.SBO_CreditNotes:
                    ret.Add(Enums.Config.OrderFormIDType.SBO_Returns);
                    ret.Add(Enums.Config.OrderFormIDType.SBO_SaleReserveInvoice);
                    break;
                case Enums.Config.OrderFormIDType.PurchaseInvoices:
                    ret.Add(Enums.Config.OrderFormIDType.PurchaseDeliveryNotes);
                    break;
                case Enums.Config.OrderFormIDType.Invoices:
                    ret.Add(Enums.Config.OrderFormIDType.Delivery);
                    break;
                case Enums.Config.OrderFormIDType.PurchaseCreditNotes:
                    ret.Add(Enums.Config.OrderFormIDType.PurchaseReturns);
                    ret.Add(Enums.Config.OrderFormIDType.PurchaseReserveInvoice);
                    break;
                case Enums.Config.OrderFormIDType.CreditNotes:
                    ret.Add(Enums.Config.OrderFormIDType.Returns);
                    ret.Add(Enums.Config.OrderFormIDType.SaleReserveInvoice);
                    break;
            }
            // An unmatched type, such as SaleOrder, returns the empty list from above.
            // BaseOnOrderNotAffectStock then reports false.
            return ret;
        }

        /// <summary>
        /// 是否能明细分配->单据增加批次序列（批次选择-基于单据转入-扣减批库存）
        /// </summary>
        /// <param name="isSBO"></param>
        /// <param name="baseFormIDType"> 基于单据的表单类型 (如 发货/销售发货）</param>
        /// <param name="targetFormIDType">目标单据的表单类型 (当前单据)</param>
        /// <returns></returns>
        public static bool CanSelectBaseBatchSerial(bool isSBO, Enums.Config.OrderFormIDType baseFormIDType, Enums.Config.OrderFormIDType targetFormIDType)
        {
            // isSBO picks which family of pairs to check, and both families contain the same eight
            // pairings. Within a family each pairing is accepted in both directions, for example
            // Delivery to Returns and Returns to Delivery. A base from one family with a target
            // from the other never matches. For example, isSBO false with SBO_Delivery and Returns
            // gives false, and so does isSBO true with Delivery and Returns.
            if (isSBO)
            {
                return
                    (//以下配对情况返回true
                      (baseFormIDType == Enums.Config.OrderFormIDType.SBO_Delivery && targetFormIDType == Enums.Config.OrderFormIDType.SBO_Returns) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.SBO_Returns && targetFormIDType == Enums.Config.OrderFormIDType.SBO_Delivery) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.SBO_Invoices && targetFormIDType == Enums.Config.OrderFormIDType.SBO_CreditNotes) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.SBO_CreditNotes && targetFormIDType == Enums.Config.OrderFormIDType.SBO_Invoices) ||

                      (baseFormIDType == Enums.Config.OrderFormIDType.SBO_PurchaseDeliveryNotes && targetFormIDType == Enums.Config.OrderFormIDType.SBO_PurchaseReturns) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.SBO_PurchaseReturns && targetFormIDType == Enums.Config.OrderFormIDType.SBO_PurchaseDeliveryNotes) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.SBO_PurchaseInvoices && targetFormIDType == Enums.Config.OrderFormIDType.SBO_PurchaseCreditNotes) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.SBO_PurchaseCreditNotes && targetFormIDType == Enums.Config.OrderFormIDType.SBO_PurchaseInvoices)
                     );
            }
            else
            {
                // This branch holds the plain-type pairs: delivery and return, invoice and credit
                // note, purchase delivery and purchase return, and purchase invoice and purchase
                // credit note. Any other combination, such as Delivery to CreditNotes, gives
                // false.
                return
                    (//以下配对情况返回true
                      (baseFormIDType == Enums.Config.OrderFormIDType.Delivery && targetFormIDType == Enums.Config.OrderFormIDType.Returns) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.Returns && targetFormIDType == Enums.Config.OrderFormIDType.Delivery) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.Invoices && targetFormIDType == Enums.Config.OrderFormIDType.CreditNotes) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.CreditNotes && targetFormIDType == Enums.Config.OrderFormIDType.Invoices) ||

                      (baseFormIDType == Enums.Config.OrderFormIDType.PurchaseDeliveryNotes && targetFormIDType == Enums.Config.OrderFormIDType.PurchaseReturns) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.PurchaseReturns && targetFormIDType == Enums.Config.OrderFormIDType.PurchaseDeliveryNotes) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.PurchaseInvoices && targetFormIDType == Enums.Config.OrderFormIDType.PurchaseCreditNotes) ||
                      (baseFormIDType == Enums.Config.OrderFormIDType.PurchaseCreditNotes && targetFormIDType == Enums.Config.OrderFormIDType.PurchaseInvoices)
                     );
            }
        }

        public static bool IsPrePaymentInvoice(Enums.Config.OrderFormIDType sourceFormType)
        {
            // True for eight types: down-payment requests and down-payment invoices on the sale
            // and purchase sides, each in plain and Service_ form. These are the same eight
            // down-payment entries that appear in GetPaymentDocuments. SBO_ down-payment types
            // fall through and return false.
            switch (sourceFormType)
            {
                case Enums.Config.OrderFormIDType.DownPaymentsRequest:
                case Enums.Config.OrderFormIDType.Service_SaleDownPaymentsInvoice:
                case Enums.Config.OrderFormIDType.Service_SaleDownPaymentsRequest:
                case Enums.Config.OrderFormIDType.DownPaymentsInvoice:
                case Enums.Config.OrderFormIDType.Service_PurchaseDownPaymentsRequest:
                case Enums.Config.OrderFormIDType.Service_PurchaseDownPaymentsInvoice:
                case Enums.Config.OrderFormIDType.PurchaseDownPaymentsRequest:
                case Enums.Config.OrderFormIDType.PurchaseDownPaymentsInvoice:
                    return true;
            }
            // Reached after the switch finds no match, because the switch has no default branch.
            return false;
        }


        /// <summary>
        /// 是否能单据行内点击新增行，删除行
        /// </summary>
        /// <param name="sourceFormType"></param>
        /// <returns></returns>
        public static bool DocumentCanAddOrDeleteRow(Enums.Config.OrderFormIDType sourceFormType)
        {
            // NONE is checked before the switch and returns true. Callers that pass no source type
            // therefore always get row editing.
            if (sourceFormType == Enums.Config.OrderFormIDType.NONE)
            {
                return true;
            }
            // The listed types are the quotation, order, request, delivery-plan and
            // down-payment-request types, plus CustomizeOrderObject. Both plain and Service_ forms
            // are included, along with the listed SBO_ forms. Posting types such as Delivery,
            // Invoices, Returns and ProductionIssue are absent and return false.
            switch (sourceFormType)
            {
                case Enums.Config.OrderFormIDType.Quotations:
                case Enums.Config.OrderFormIDType.PurchaseQuotations:
                case Enums.Config.OrderFormIDType.SaleOrder:
                case Enums.Config.OrderFormIDType.SaleDeliveryPlan:
                case Enums.Config.OrderFormIDType.SaleReturnRequest:
                case Enums.Config.OrderFormIDType.PurchaseRequest:
                case Enums.Config.OrderFormIDType.PurchaseOrder:
                case Enums.Config.OrderFormIDType.PurchaseDeliveryPlan:
                case Enums.Config.OrderFormIDType.PurchaseReturnRequest:
                case Enums.Config.OrderFormIDType.DownPaymentsRequest:
                case Enums.Config.OrderFormIDType.PurchaseDownPaymentsRequest:
                case Enums.Config.OrderFormIDType.Service_SaleQuotations:
                case Enums.Config.OrderFormIDType.Service_PurchaseQuotations:
                case Enums.Config.OrderFormIDType.Service_SaleOrder:
                case Enums.Config.OrderFormIDType.Service_PurchaseOrder:
                case Enums.Config.OrderFormIDType.Service_PurchaseDownPaymentsRequest:
                case Enums.Config.OrderFormIDType.Service_SaleDownPaymentsRequest:
                case Enums.Config.OrderFormIDType.StockTransferRequest:
                case Enums.Config.OrderFormIDType.Service_PurchaseRequest:
                case Enums.Config.OrderFormIDType.CustomizeOrderObject:
                case Enums.Config.OrderFormIDType.SBO_Quotations:
                case Enums.Config.OrderFormIDType.SBO_PurchaseQuotations:
                case Enums.Config.OrderFormIDType.SBO_SaleOrder:
                case Enums.Config.OrderFormIDType.SBO_PurchaseOrder:
                case Enums.Config.OrderFormIDType.SBO_ServiceQutations:
                case Enums.Config.OrderFormIDType.SBO_ServicePurchaseQuotation:
                case Enums.Config.OrderFormIDType.SBO_ServiceSaleOrder:
                case Enums.Config.OrderFormIDType.SBO_ServicePurchaseOrder:
                case Enums.Config.OrderFormIDType.SBO_ServicePurchaseDownPaymentsRequest:
                case Enums.Config.OrderFormIDType.SBO_ServiceDownPaymentsRequest:
                    return true;
            }
            // Every type not matched above, including down-payment invoices and reserve invoices,
            // returns false here.
            return false;
        }

        /// <summary>
        /// 批次序列号单据
        /// </summary>
        public static readonly string DocumentBatchSerialTableName = "T_OBTN";
        /// <summary>
        /// 货位单据
        /// </summary>
        public static readonly string DocumentStockLocationTableName = "T_OBIN";
    }
}
