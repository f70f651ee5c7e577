/*
 * Wraps one expense row of a document's DataRow and keeps its VAT and total amounts consistent.
 * The constructor reads the row's columns into properties and rounds them through the owning
 * DocumentCalculate. The Modify methods recompute VAT and totals in memory from the master's rates
 * and source currency, and they mark the object as changed. AccpteChanged then writes every
 * property back to the row. Nothing reaches the row until AccpteChanged runs, and that call does
 * nothing unless a Modify method has run since the last write.
 */
namespace TORNERIA.EntityModel.CalcDocument
{
	using System;
	using System.Data;
	using TORNERIA.DataUtils.Helper;
	using TORNERIA.EntityModel.Enums.Config;

	/// <summary>
	/// 收货费用计算
	/// </summary>
	public class DocumentExpense
	{

		#region Row Fields

		/// <summary>
		/// VAT group code; ModifyVatGroup looks up VatPrcnt for it through DocMaster.
		/// </summary>
		public String VatGroup { get; set; }
		/// <summary>
		/// VatPrcnt（增值税率）
		/// </summary>
		public Decimal VatPrcnt { get; set; }

		/// <summary>
		/// VatSum（增值税金本币）
		/// </summary>
		public Decimal VatSum { get; set; }

		/// <summary>
		/// VatSumFrgn（增值税金外币）
		/// </summary>
		public Decimal VatSumFrgn { get; set; }

		/// <summary>
		/// VatSumSy（增值税金账套货币）
		/// </summary>
		public Decimal VatSumSy { get; set; }

		/// <summary>
		/// LineTotal（本币总金额）
		/// </summary>
		public Decimal LineTotal { get; set; }

		/// <summary>
		/// TotalFrgn （外币总金额）
		/// </summary>
		public Decimal TotalFrgn { get; set; }

		/// <summary>
		/// TotalSumSy （账套货币总金额）
		/// </summary>
		public Decimal TotalSumSy { get; set; }

		/// <summary>
		/// GrsAmount（毛利润金额本币）
		/// </summary>
		public Decimal GrsAmount { get; set; }

		/// <summary>
		/// GrsFC（毛利润金额外币）
		/// </summary>
		public Decimal GrsFC { get; set; }

		/// <summary>
		/// GrsSC（毛利润金额账套货币）
		/// </summary>
		public Decimal GrsSC { get; set; }

		/// <summary>
		/// RetReqLC（已提交发票金额）
		/// </summary>
		public Decimal RetReqLC { get; set; }

		/// <summary>
		/// RetReqFC（已提交发票金额）
		/// </summary>
		public Decimal RetReqFC { get; set; }

		/// <summary>
		/// RetReqSC （已提交发票金额）
		/// </summary>
		public Decimal RetReqSC { get; set; }

		/// <summary>
		/// DrawnTotal（出库金额本币）
		/// </summary>
		public Decimal DrawnTotal { get; set; }

		/// <summary>
		/// DrawnFC（出库金额外币）
		/// </summary>
		public Decimal DrawnFC { get; set; }

		/// <summary>
		/// DrawnSC（出库金额账套货币）
		/// </summary>
		public Decimal DrawnSC { get; set; }

		#endregion

		/// <summary>
		/// ctor
		/// </summary>
		public DocumentExpense(DocumentCalculate documentMaster, DataRow dr)
		{
			// DocMaster must be assigned before InitPropertyValue, because every amount is rounded
			// through DocMaster.Round.
			this.DocMaster = documentMaster;
			this.Row = dr;
			this.InitPropertyValue(dr);
		}

		/// <summary>
		/// Only the Modify methods set this flag. Assigning a property directly does not set it, so
		/// such a change alone is never written back.
		/// </summary>
		private bool _isChanged = false;
		/// <summary>
		/// Writes all seventeen properties, not just the recomputed ones. Gross, returned and drawn
		/// columns therefore go back in their rounded form, even if the stored value had more
		/// decimals.
		/// </summary>
		public void AccpteChanged()
		{
			if (!_isChanged)
			{
				return;
			}

			// BeginEdit and EndEdit group the assignments into a single edit of the row.
			this.Row.BeginEdit();

			this.Row["VatGroup"] = this.VatGroup;
			this.Row["VatSum"] = this.VatSum;
			this.Row["VatSumFrgn"] = this.VatSumFrgn;
			this.Row["VatSumSy"] = this.VatSumSy;
			this.Row["VatPrcnt"] = this.VatPrcnt;
			this.Row["LineTotal"] = this.LineTotal;
			this.Row["TotalFrgn"] = this.TotalFrgn;
			this.Row["TotalSumSy"] = this.TotalSumSy;
			this.Row["GrsFC"] = this.GrsFC;
			this.Row["GrsSC"] = this.GrsSC;
			this.Row["GrsAmount"] = this.GrsAmount;
			this.Row["RetReqLC"] = this.RetReqLC;
			this.Row["RetReqFC"] = this.RetReqFC;
			this.Row["RetReqSC"] = this.RetReqSC;
			this.Row["DrawnTotal"] = this.DrawnTotal;
			this.Row["DrawnFC"] = this.DrawnFC;
			this.Row["DrawnSC"] = this.DrawnSC;

			this.Row.EndEdit();
			// Clearing the flag makes a repeated call a no-op until the next Modify.
			this._isChanged = false;
		}

		/// <summary>
		/// For a null or deleted row, the properties keep their defaults of null and zero. ADO.NET
		/// throws when a deleted row's current values are read.
		/// </summary>
		private void InitPropertyValue(DataRow dr)
		{
			if (dr == null || dr.RowState == DataRowState.Deleted)
			{ return; }

			this.VatGroup = DataSetHelper.GetFieldValue<String>(dr, "VatGroup");

			this.VatSum = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "VatSum"), FieldType.Sum);
			this.VatSumFrgn = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "VatSumFrgn"), FieldType.Sum);
			this.VatSumSy = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "VatSumSy"), FieldType.Sum);
			// VatPrcnt is a percentage, divided by 100 wherever it is used, and it is rounded with
			// Rate precision instead of Sum.
			this.VatPrcnt = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "VatPrcnt"), FieldType.Rate);
			this.LineTotal = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "LineTotal"), FieldType.Sum);
			this.TotalFrgn = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "TotalFrgn"), FieldType.Sum);
			this.TotalSumSy = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "TotalSumSy"), FieldType.Sum);
			this.GrsAmount = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "GrsAmount"), FieldType.Sum);
			this.GrsFC = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "GrsFC"), FieldType.Sum);
			this.GrsSC = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "GrsSC"), FieldType.Sum);
			this.RetReqLC = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "RetReqLC"), FieldType.Sum);
			this.RetReqFC = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "RetReqFC"), FieldType.Sum);
			this.RetReqSC = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "RetReqSC"), FieldType.Sum);
			this.DrawnTotal = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "DrawnTotal"), FieldType.Sum);
			this.DrawnFC = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "DrawnFC"), FieldType.Sum);
			this.DrawnSC = this.DocMaster.Round(DataSetHelper.GetFieldValue<Decimal>(dr, "DrawnSC"), FieldType.Sum);
		}

		#region 内部工具

		public DocumentCalculate DocMaster { get; }

		public DataRow Row { get; }

		#endregion

		#region 计算

		/// <summary>
		/// Recomputes VAT from the local LineTotal. With LineTotal 200 and rate 13, VatSum is 26;
		/// with SysRate 0.5, VatSumSy is 13. With IsWriteFc and DocRate 2, VatSumFrgn is 13;
		/// without IsWriteFc it is zero.
		/// </summary>
		public void ModifyVatGroup()
		{
			this._isChanged = true;
			this.VatPrcnt = this.DocMaster.GetVatGroupRate(this.VatGroup);

			this.VatSum = this.DocMaster.Round(this.LineTotal * this.VatPrcnt / 100, FieldType.Sum);
			// SysRate multiplies the unrounded VAT, so the result can differ from VatSum ×
			// SysRate.
			this.VatSumSy = this.DocMaster.Round((this.LineTotal * this.VatPrcnt / 100) * this.DocMaster.SysRate, FieldType.Sum);
			this.VatSumFrgn = this.DocMaster.IsWriteFc ? this.DocMaster.Round((this.LineTotal * this.VatPrcnt / 100) / this.DocMaster.DocRate, FieldType.Sum) : Decimal.Zero;
		}

		/// <summary>
		/// Uses the current VatPrcnt without looking it up again. ModifyVatGroup must run first
		/// after VatGroup changes; otherwise the old rate is applied.
		/// </summary>
		public void ModifyLineTotal()
		{
			this._isChanged = true;
			// The total held in the document's source currency is the input, and the other totals
			// and VAT amounts are derived from it. Any other enum value leaves everything
			// unchanged except the changed flag.
			switch (this.DocMaster.DocSourceCurrency)
			{
				case Enums.Document.DocSourceCurrencyType.BPCurrency:
					// Example with TotalFrgn 100, DocRate 7, SysRate 0.2 and rate 10: LineTotal is
					// 700, TotalSumSy is 140, VatSumFrgn is 10, VatSum is 70 and VatSumSy is 14.
					this.LineTotal = this.DocMaster.Round(this.TotalFrgn * this.DocMaster.DocRate, FieldType.Sum);
					this.TotalSumSy = this.DocMaster.Round(this.TotalFrgn * this.DocMaster.DocRate * this.DocMaster.SysRate, FieldType.Sum);

					this.VatSumFrgn = this.DocMaster.Round(this.TotalFrgn * this.VatPrcnt / 100, FieldType.Sum);
					this.VatSumSy = this.DocMaster.Round(this.TotalFrgn * this.VatPrcnt / 100 * this.DocMaster.DocRate * this.DocMaster.SysRate, FieldType.Sum);
					this.VatSum = this.DocMaster.Round(this.TotalFrgn * this.VatPrcnt / 100 * this.DocMaster.DocRate, FieldType.Sum);
					break;

				case Enums.Document.DocSourceCurrencyType.Local:
					// In local currency, LineTotal is kept as entered, and the foreign total and
					// VAT are zeroed.
					this.TotalFrgn = Decimal.Zero;
					this.TotalSumSy = this.DocMaster.Round(this.LineTotal * this.DocMaster.SysRate, FieldType.Sum);

					this.VatSum = this.DocMaster.Round((this.LineTotal * this.VatPrcnt / 100), FieldType.Sum);
					this.VatSumSy = this.DocMaster.Round((this.LineTotal * this.VatPrcnt / 100) * this.DocMaster.SysRate, FieldType.Sum);
					this.VatSumFrgn = Decimal.Zero;
					break;

				case Enums.Document.DocSourceCurrencyType.System:
					// The system total is divided by SysRate, so TotalSumSy 50 with SysRate 0.5
					// gives LineTotal 100. A SysRate of zero makes the decimal division throw
					// DivideByZeroException.
					this.LineTotal = this.DocMaster.Round(this.TotalSumSy / this.DocMaster.SysRate, FieldType.Sum);
					this.TotalFrgn = Decimal.Zero;

					this.VatSum = this.DocMaster.Round(this.TotalSumSy * this.VatPrcnt / 100 / this.DocMaster.SysRate, FieldType.Sum);
					this.VatSumFrgn = Decimal.Zero;
					this.VatSumSy = this.DocMaster.Round((this.TotalSumSy * this.VatPrcnt / 100), FieldType.Sum);
					break;
			}
		}

		#endregion

	}

}
