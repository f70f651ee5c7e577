namespace TORNERIA.EntityModel.CalcDocument.SelfOrder
{
	/// <summary>
	/// Column names shared by the order calculation classes; renaming one here must match the data
	/// set's schema.
	/// </summary>
	public class OrderCommon
	{
		#region 单据字段名称定义
		public const string DocCurrencyField = "DocCur";

		public const string CurrencySourceField = "CurSource";

		public const string DocDiscPercentField = "DiscPrcnt";

		public const string DocRateField = "DocRate";

		public const string DocDateField = "DocDate";

		public const string ShipDateField = "ShipDate";

		/// <summary>
		/// The SF_ prefix is kept as part of the stored column name.
		/// </summary>
		public const string PaidSumField = "SF_PaidSum";

		/// <summary>
		/// Open paid amount column, also stored under the SF_ prefix.
		/// </summary>
		public const string OpenPaidSumField = "SF_OpenPaidSum";

		public const string DocStatusField = "DocStatus";

		public const string UserSignField = "UserSign";

		public const string OwnerCodeField = "OwnerCode";

		public const string AddressField = "Address";

		/// <summary>
		/// 单据总计
		/// </summary>
		public const string DocTotalField = "DocTotal";

		/// <summary>
		/// 外币单据总计
		/// </summary>
		public const string DocTotalFCField = "DocTotalFC";

		/// <summary>
		/// 折扣
		/// </summary>
		public const string DiscSumField = "DiscSum";

		/// <summary>
		/// 外币折扣
		/// </summary>
		public const string DiscSumFCField = "DiscSumFC";

		/// <summary>
		/// 税金总计
		/// </summary>
		public const string VatSumField = "VatSum";

		/// <summary>
		/// 外币税金总计
		/// </summary>
		public const string VatSumFCField = "VatSumFC";

		/// <summary>
		/// 附加费用总计
		/// </summary>
		public const string ExpnsSumField = "ExpnsSum";

		/// <summary>
		/// 外币附加费用总计
		/// </summary>
		public const string ExpnsSumFCField = "ExpnsSumFC";

		/// <summary>
		/// 未清金额
		/// </summary>
		public const string OpenAppliedField = "OpenApplied";

		/// <summary>
		/// 外币未清金额
		/// </summary>
		public const string OpenAppliedFCField = "OpenAppliedFC";

		/// <summary>
		/// 已清金额
		/// </summary>
		public const string AppliedSumField = "AppliedSum";

		/// <summary>
		/// 外币已清金额
		/// </summary>
		public const string AppliedSumFCField = "AppliedSumFC";

		/// <summary>
		/// 全部发票金额（关闭日前）
		/// </summary>
		public const string ClosedSumField = "ClosedSum";

		/// <summary>
		/// 外币全部发票金额（关闭日前）
		/// </summary>
		public const string ClosedSumFCField = "ClosedSumFC";

		/// <summary>
		/// 全部发票金额（关闭日后）
		/// </summary>
		public const string OpenSumField = "OpenSum";

		/// <summary>
		/// 外币全部发票金额（关闭日后）
		/// </summary>
		public const string OpenSumFCField = "OpenSumFC";

		/// <summary>
		/// 预付款抵扣金额
		/// </summary>
		public const string UseDownPaymentField = "UseDownPayment";

		/// <summary>
		/// 外币预付款抵扣金额
		/// </summary>
		public const string UseDownPaymentFCField = "UseDownPaymentFC";

		/// <summary>
		/// 整单扣减税组
		/// </summary>
		public const string VatGroupField = "VatGroup";

		/// <summary>
		/// 整单税率
		/// </summary>
		public const string VatRateField = "VatRate";

		/// <summary>
		/// 整单税前折扣金额
		/// </summary>
		public const string BefDiscTotalField = "SF_BefDiscTotal";


		#region 单据明细
		/// <summary>
		/// 本币总计
		/// </summary>
		public const string LineTotalField = "LineTotal";

		/// <summary>
		/// 外币总计
		/// </summary>
		public const string LineTotalFCField = "LineTotalFC";

		/// <summary>
		/// 物料编码
		/// </summary>
		public const string LineItemCodeField = "ItemCode";

		/// <summary>
		/// 数量
		/// </summary>
		public const string LineQuantityField = "Quantity";

		/// <summary>
		/// 单价
		/// </summary>
		public const string LinePriceField = "Price";

		/// <summary>
		/// 已清数量
		/// </summary>
		public const string LineClosedQtyField = "ClosedQty";

		/// <summary>
		/// 未清数量
		/// </summary>
		public const string LineOpenQtyField = "OpenQty";

		/// <summary>
		/// 单位
		/// </summary>
		public const string LineUomField = "Uom";

		/// <summary>
		/// 每单位换算因子
		/// </summary>
		public const string LineNumPerMsrField = "NumPerMsr";

		/// <summary>
		/// 采购单位
		/// </summary>
		public const string ItemBuyUnitMsrField = "BuyUnitMsr";

		/// <summary>
		/// 销售单位
		/// </summary>
		public const string ItemSalUnitMsrField = "SalUnitMsr";

		/// <summary>
		/// 销售单位换库存
		/// </summary>
		public const string ItemNumInSaleField = "NumInSale";

		/// <summary>
		/// 采购单位换库存
		/// </summary>
		public const string ItemNumInBuyField = "NumInBuy";

		/// <summary>
		/// 行状态
		/// </summary>
		public const string LineStatusField = "LineStatus";
		#endregion
		#endregion
	}
}
