/*
 * Applies edits to an order's detail lines and keeps the master totals in step. Each edit wraps
 * the row in a new OrderLine, whose setters write recalculated values back into the row, and then
 * calls the master's CalcTotal so the header totals reflect the change.
 */
using System.Data;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.DataUtils.Helper;

namespace TORNERIA.EntityModel.CalcDocument.SelfOrder
{
	/// <summary>
	/// 单据从表模型
	/// </summary>
	public class OrderDetail
	{
		/// <summary>
		/// The master receives CalcTotal after each change. It is also handed to every OrderLine
		/// built here, which reads its DocRate and IsWriteFc.
		/// </summary>
		private OrderMaster master;

		private DataTable dtDetail;

		private DocContextParamModel calcContext;

		/// <summary>
		/// 初始化实例
		/// </summary>
		/// <param name="master">主表计算模型</param>
		/// <param name="dtDetail">从表数据表DataTable</param>
		/// <param name="calcContext">计算上下文参数模型</param>
		public OrderDetail(OrderMaster master, DataTable dtDetail, DocContextParamModel calcContext)
		{
			this.master = master;
			this.dtDetail = dtDetail;
			this.calcContext = calcContext;
		}

		/// <summary>
		/// 从单据的从表中提取表指定字段合计
		/// </summary>
		/// <param name="fieldName">字段名称</param>
		/// <returns></returns>
		public decimal GetTableFieldSumTotal(string fieldName)
		{
			// A null or empty table, or a missing column name, yields zero before Compute is
			// tried. An all-null column yields zero below.
			if (dtDetail == null || dtDetail.Rows.Count == 0 || string.IsNullOrEmpty(fieldName))
			{
				return decimal.Zero;
			}

			var fieldSum = dtDetail.Compute(string.Format("SUM({0})", fieldName), "");

			if (fieldSum == null || string.IsNullOrEmpty(fieldSum.ToString()))
			{
				return decimal.Zero;
			}

			return calcContext.Round((decimal)fieldSum, FieldType.Sum);
		}

		/// <summary>
		/// 刷新从表数据的相关计算
		/// </summary>
		/// <param name="isModifyDiscSum">是否修改折扣</param>
		public void RefreshDetail(bool isModifyDiscSum = false)
		{
			if (dtDetail == null)
			{
				return;
			}

			foreach (DataRow drRow in dtDetail.Rows)
			{
				// Only Added and Modified rows are recalculated. Unchanged rows keep their stored
				// values, and Deleted rows cannot have their values read.
				if (drRow.RowState != DataRowState.Deleted && drRow.RowState != DataRowState.Unchanged)
				{
					//  新增与修改
					var line = new OrderLine(master, drRow, calcContext);
					// Reassigning the row's own quantity makes the setter recompute the open
					// quantity, the closed quantity and both line totals.
					line.Quantity = ConvertHelper.ConvertType<decimal>(drRow[OrderCommon.LineQuantityField]);
				}
			}

			//  重新定总
			master.IsModifyDiscSum = isModifyDiscSum;
			// The flag holds only for this pass and is reset afterwards, so CalcTotal calls from
			// the Modify methods run with it false.
			master.CalcTotal();
			master.IsModifyDiscSum = false;
		}

		/// <summary>
		/// 修改单价
		/// </summary>
		/// <param name="dr">单据从表模型</param>
		/// <param name="price">新单价</param>
		public void ModifyPrice(DataRow dr, decimal price)
		{
			// The Price setter re-applies the quantity itself, so the line totals are already
			// updated when CalcTotal runs.
			var line = new OrderLine(master, dr, calcContext);
			line.Price = price;

			master.CalcTotal();
		}

		/// <summary>
		/// 修改数量
		/// </summary>
		/// <param name="dr">单据从表模型</param>
		/// <param name="qty">新数量</param>
		public void ModifyQuantity(DataRow dr, decimal qty)
		{
			var line = new OrderLine(master, dr, calcContext);
			line.Quantity = qty;

			master.CalcTotal();
		}

		/// <summary>
		/// 修改总计
		/// </summary>
		/// <param name="dr">单据从表模型</param>
		/// <param name="lineTotal">新总计</param>
		public void ModifyLineTotal(DataRow dr, decimal lineTotal)
		{
			var line = new OrderLine(master, dr, calcContext);
			line.LineTotal = lineTotal;

			master.CalcTotal();
		}
	}
}
