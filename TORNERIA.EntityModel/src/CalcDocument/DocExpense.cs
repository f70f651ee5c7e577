/*
 * Keeps the tax and amount columns of a document's expense rows in step with the VAT code, the
 * line amount and the DocMaster currency rates. Each edit rewrites the local, system and foreign
 * columns of one row, then has the shared DocMaster recompute the document totals.
 * RefreshExpenseData runs UpdateLineTotal again over every live row, and the sum getters total one
 * column of the expense table, rounded as a sum.
 */
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Enums.Config;
using System.Data;
using System.Linq;

namespace TORNERIA.EntityModel.CalcDocument
{
    public class DocExpense
    {
        private DocMaster docMaster;
        private System.Data.DataTable dtExpense;

        private DocContextParamModel calcContext;

        public DocExpense(DocMaster docMaster, System.Data.DataTable dtExpense, DocContextParamModel calcContext)
        {
            this.docMaster = docMaster;
            this.dtExpense = dtExpense;

            this.calcContext = calcContext;
        }

        /// <summary>
        /// The tax is taken from the row's current LineTotal. Example: a LineTotal of 700 at 6
        /// percent gives 42, and with DocCurrencyRate 7, VatSumFrgn is 6. SysCurrencyRate and
        /// DocCurrencyRate must be non-zero, because decimal division by zero throws.
        /// </summary>
        public void UpdateVatCode(System.Data.DataRow dr, string modifyValue)
        {
            if (dr == null)
            {
                return;
            }
            decimal vatPrcnt = this.calcContext.GetVatRate(modifyValue);
            dr["VatPrcnt"] = vatPrcnt;
            dr["VatGroup"] = modifyValue;
            decimal taxVal = GetFieldDecimalValue(dr, "LineTotal") * vatPrcnt / 100;
            dr["VatSum"] = this.calcContext.Round(taxVal, FieldType.Sum);

            // 单据行级币种计算
            dr["VatSumSy"] = this.calcContext.Round(taxVal / docMaster.SysCurrencyRate, FieldType.Sum);
            dr["VatSumFrgn"] = docMaster.IsWriteFc ? (this.calcContext.Round(taxVal / docMaster.DocCurrencyRate, FieldType.Sum)) : 0;

            docMaster.CalcDocTotal();
        }

        public void UpdateLineTotal(System.Data.DataRow dr, decimal modifyValue, bool localCur)
        {
            if (dr == null)
            {
                return;
            }
            // The input is rounded first, so every derived column starts from the rounded amount.
            modifyValue = this.calcContext.Round(modifyValue, FieldType.Sum);
            string vatCode = dr["VatGroup"].ToString();
            decimal vatPrcnt = this.calcContext.GetVatRate(vatCode);

            // When localCur is false, modifyValue is a foreign amount and is multiplied by
            // DocCurrencyRate to get the local figures. For example, 100 at rate 7 with 6 percent
            // VAT gives LineTotal 700, VatSum 42 and, when IsWriteFc is set, TotalFrgn 100.
            // Otherwise modifyValue is already local, and the foreign columns divide by the rate.
            if (!localCur) // 非单据汇率 modifyValue 为行级币种金额
            {
                decimal taxVal = modifyValue * vatPrcnt / 100 * docMaster.DocCurrencyRate;
                // 单据行级币种计算
                dr["VatSum"] = this.calcContext.Round(taxVal, FieldType.Sum);
                dr["VatSumSy"] = this.calcContext.Round(taxVal / docMaster.SysCurrencyRate, FieldType.Sum);
                dr["VatSumFrgn"] = docMaster.IsWriteFc ? (this.calcContext.Round(taxVal / docMaster.DocCurrencyRate, FieldType.Sum)) : 0;
                dr["LineTotal"] = this.calcContext.Round(modifyValue * docMaster.DocCurrencyRate, FieldType.Sum);
                dr["TotalSumSy"] = this.calcContext.Round((modifyValue * docMaster.DocCurrencyRate) / docMaster.SysCurrencyRate, FieldType.Sum);
                dr["TotalFrgn"] = docMaster.IsWriteFc ? this.calcContext.Round(modifyValue, FieldType.Sum) : 0;
            }
            else
            {
                decimal taxVal = modifyValue * vatPrcnt / 100;
                dr["VatSum"] = this.calcContext.Round(taxVal, FieldType.Sum);
                dr["VatSumSy"] = this.calcContext.Round(taxVal / docMaster.SysCurrencyRate, FieldType.Sum);
                dr["VatSumFrgn"] = docMaster.IsWriteFc ? (this.calcContext.Round(taxVal / docMaster.DocCurrencyRate, FieldType.Sum)) : 0;
                dr["LineTotal"] = this.calcContext.Round(modifyValue, FieldType.Sum);
                dr["TotalSumSy"] = this.calcContext.Round(modifyValue / docMaster.SysCurrencyRate, FieldType.Sum);
                dr["TotalFrgn"] = docMaster.IsWriteFc ? this.calcContext.Round(modifyValue / docMaster.DocCurrencyRate, FieldType.Sum) : 0;
            }
            docMaster.CalcDocTotal();
        }

        private decimal GetFieldDecimalValue(System.Data.DataRow dr, string fieldName)
        {
            if (dr == null || string.IsNullOrEmpty(fieldName))
            {
                return decimal.Zero;
            }
            // A null row, an empty name, empty text and text that does not parse all give zero,
            // because TryParse leaves zero on failure and its result is ignored.
            string fieldValue = dr[fieldName].ToString();
            if (string.IsNullOrEmpty(fieldValue))
            {
                return decimal.Zero;
            }
            decimal fieldValueDecimal;
            decimal.TryParse(fieldValue, out fieldValueDecimal);
            return fieldValueDecimal;
        }

        public decimal GetLineTotal()
        {
            return GetTableFieldSumTotal("LineTotal");
        }
        public decimal GetLineTotalSC()
        {
            return GetTableFieldSumTotal("TotalSumSy");
        }
        public decimal GetLineTotalFC()
        {
            return GetTableFieldSumTotal("TotalFrgn");
        }
        public decimal GetVatSumTotal()
        {
            return GetTableFieldSumTotal("VatSum");
        }
        public decimal GetVatSumTotalSC()
        {
            return GetTableFieldSumTotal("VatSumSy");
        }
        public decimal GetVatSumTotalFC()
        {
            return GetTableFieldSumTotal("VatSumFrgn");
        }

        public decimal GetTableFieldSumTotal(string fieldName)
        {
            if (dtExpense == null || dtExpense.Rows.Count == 0 || string.IsNullOrEmpty(fieldName))
            {
                return decimal.Zero;
            }

            object resultObj = dtExpense.Compute(string.Format("SUM({0})", fieldName), "");
            // A SUM over no non-null values returns DBNull, whose text is empty, so that case maps
            // to zero. Otherwise the result is unboxed directly, which requires the column to be
            // typed decimal.
            if (resultObj == null || string.IsNullOrEmpty(resultObj.ToString()))
            {
                return decimal.Zero;
            }
            return this.calcContext.Round((decimal)resultObj, FieldType.Sum);
        }

        public void RefreshExpenseData(bool changeDocCur)
        {
            foreach (System.Data.DataRow dr in dtExpense.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // When the document currency is unchanged, the amount in the column named by
                // LineLineTotalField is treated as foreign and converted at the current rate. When
                // it has changed, the local LineTotal is kept and the system and foreign columns
                // are recomputed from it.
                if (!changeDocCur)// 单据币种没变化
                {
                    this.UpdateLineTotal(dr, GetFieldDecimalValue(dr, docMaster.LineLineTotalField), false);
                }
                else
                {
                    this.UpdateLineTotal(dr, GetFieldDecimalValue(dr, "LineTotal"), true);
                }
            }

            // UpdateLineTotal already recomputes the totals after each row; this final call also
            // covers a table with no live rows.
            docMaster.CalcDocTotal();
        }
    }
}
