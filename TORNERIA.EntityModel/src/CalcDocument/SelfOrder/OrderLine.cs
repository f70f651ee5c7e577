/*
 * Recalculates a single order detail row. The constructor caches the row's quantity and price,
 * rounded by the context. The setters then derive the dependent values and write them into the row
 * between BeginEdit and EndEdit. Price funnels into the Quantity setter, which multiplies quantity
 * by price, while LineTotal works backwards to a price.
 */
using System.Data;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.CalcDocument.SelfOrder
{
	/// <summary>
	/// 单据从表模型
	/// </summary>
	public class OrderLine
	{
		private OrderMaster master;

		private DataRow drDetail;

		private decimal quantity;

		private decimal price;

		/// <summary>
		/// This stays zero until a setter runs. It is not read from the row's stored total.
		/// </summary>
		private decimal lineTotal;

		private DocContextParamModel calcContext;

		/// <summary>
		/// 初始化实例
		/// </summary>
		/// <param name="master">主表计算模型</param>
		/// <param name="drDetail">从表数据行DataRow</param>
		/// <param name="calcContext">计算上下文参数模型</param>
		public OrderLine(OrderMaster master, DataRow drDetail, DocContextParamModel calcContext)
		{
			this.master = master;
			this.drDetail = drDetail;
			this.calcContext = calcContext;
			InitData();
		}

		/// <summary>
		/// 取字段Decimal型的值
		/// </summary>
		/// <param name="fieldName">字段名称</param>
		/// <returns></returns>
		private decimal GetFieldDecimalValue(string fieldName)
		{
			if (string.IsNullOrEmpty(fieldName))
			{
				return decimal.Zero;
			}

			// A DBNull field becomes an empty string and therefore zero. Text that fails to parse
			// also leaves zero, and parsing follows the current culture.
			var val = drDetail[fieldName].ToString();

			if (string.IsNullOrEmpty(val))
			{
				return decimal.Zero;
			}

			decimal result = decimal.Zero;
			decimal.TryParse(val, out result);

			return result;
		}

		private void InitData()
		{
			quantity = calcContext.Round(GetFieldDecimalValue(OrderCommon.LineQuantityField), FieldType.Quantity);
			price = calcContext.Round(GetFieldDecimalValue(OrderCommon.LinePriceField), FieldType.Price);
			lineTotal = 0;
		}

		/// <summary>
		/// 数量
		/// </summary>
		public decimal Quantity
		{
			get { return quantity; }
			set
			{
				// A negative value is not applied. The row's stored quantity is re-read instead.
				if (value < decimal.Zero)
				{
					quantity = calcContext.Round(GetFieldDecimalValue(OrderCommon.LineQuantityField), FieldType.Quantity);
				}
				else
				{
					quantity = calcContext.Round(value, FieldType.Quantity);
				}

				// For example, quantity 3 at price 2.5 gives 7.5 in document currency.
				lineTotal = quantity * price;
				decimal closedQty;
				decimal openQty;

				if (drDetail.RowState == DataRowState.Added)
				{
					//  新增
					closedQty = 0;
					openQty = quantity;
				}
				else
				{
					//  修改
					closedQty = GetFieldDecimalValue(OrderCommon.LineClosedQtyField);
					// For example, quantity 10 with 4 already closed leaves 6 open.
					openQty = quantity - closedQty;
				}

				//  单位为订单
				drDetail.BeginEdit();
				drDetail[OrderCommon.LineQuantityField] = quantity;
				drDetail[OrderCommon.LineOpenQtyField] = openQty;
				drDetail[OrderCommon.LineClosedQtyField] = closedQty;

				// The local total is the line total multiplied by DocRate, so 7.5 at a rate of 6.5
				// stores 48.75. The foreign total is written only when IsWriteFc is set, and is
				// zero otherwise.
				drDetail[OrderCommon.LineTotalField] = calcContext.Round(lineTotal * master.DocRate, FieldType.Sum);
				drDetail[OrderCommon.LineTotalFCField] = master.IsWriteFc ? calcContext.Round(lineTotal, FieldType.Sum) : decimal.Zero;
				drDetail.EndEdit();
			}
		}

		/// <summary>
		/// 单价
		/// </summary>
		public decimal Price
		{
			get { return price; }
			set
			{
				price = value;

				//  单位为订单
				drDetail.BeginEdit();
				drDetail[OrderCommon.LinePriceField] = calcContext.Round(price, FieldType.Price);
				drDetail.EndEdit();

				// Re-running the Quantity setter with the same quantity recomputes both line
				// totals from the new price.
				Quantity = quantity;
			}
		}

		/// <summary>
		/// 行总计
		/// </summary>
		public decimal LineTotal
		{
			get { return lineTotal; }
			set
			{
				lineTotal = calcContext.Round(value, FieldType.Sum);

				drDetail.BeginEdit();

				//  批发上次使用了0数量修改行总计，为防止计算时除0情况出现，在此处过滤
				if (quantity == decimal.Zero)
				{
					price = lineTotal;
				}
				else
				{
					// For example, a total of 100 over quantity 8 gives a price of 12.5. The
					// quantity and open quantity are left unchanged.
					price = calcContext.Round(lineTotal / quantity, FieldType.Price);
				}

				drDetail[OrderCommon.LinePriceField] = price;

				//  单位为订单
				drDetail[OrderCommon.LineTotalField] = calcContext.Round(lineTotal * master.DocRate, FieldType.Sum);
				drDetail[OrderCommon.LineTotalFCField] = master.IsWriteFc ? calcContext.Round(lineTotal, FieldType.Sum) : decimal.Zero;
				drDetail.EndEdit();
			}
		}
	}
}
