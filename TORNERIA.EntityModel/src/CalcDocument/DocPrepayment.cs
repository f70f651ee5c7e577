/*
 * Sums the prepayment rows of a receipt or payment document column by column: drawn amounts in
 * local, foreign and internal currency, and the matching appreciation/depreciation amounts. Every
 * getter follows the same steps. It returns zero for a missing or empty table, has
 * DataTable.Compute take the SUM of one column over the table, returns zero when that sum comes
 * back empty, and otherwise rounds the result through the shared context as a Sum-type value. The
 * getters keep no state of their own and may be called in any order.
 */
using System.Data;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.CalcDocument
{
    /// <summary>
    /// 单据预付款列表模型(收款，付款单下使用)
    /// </summary>
    public class DocPrepayment
    {
        /// <summary>
        /// Prepayment rows. This may be null, in which case every total is zero.
        /// </summary>
        private DataTable dtPrepayment;

        /// <summary>
        /// Supplies the rounding applied to each total before it is returned.
        /// </summary>
        private DocContextParamModel calcContext;

        /// <summary>
        /// 初始化实例
        /// </summary>
        /// <param name="dtPrepayment">单据预付款列表数据表DataTable</param>
        /// <param name="calcContext">计算上下文参数模型</param>
        public DocPrepayment(DataTable dtPrepayment, DocContextParamModel calcContext)
        {
            this.dtPrepayment = dtPrepayment;
            this.calcContext = calcContext;
        }

        /// <summary>
        /// 提取单据中所有单据预付款外币金额合计
        /// </summary>
        /// <returns></returns>
        public decimal GetDrawnSumFCTotal()
        {
            // A null table, or one with no rows, returns zero before Compute is run on it.
            if (dtPrepayment == null || dtPrepayment.Rows.Count == 0)
            {
                return decimal.Zero;
            }

            // With an empty filter string, the SUM runs over the whole DrawnSumFc column rather
            // than a subset of rows.
            var sumDrawnSumFc = dtPrepayment.Compute(string.Format("SUM({0})", "DrawnSumFc"), "");

            // When every value in the column is null, Compute returns DBNull, whose string form is
            // empty. This check turns that into zero instead of letting the cast below fail.
            if (sumDrawnSumFc == null || string.IsNullOrEmpty(sumDrawnSumFc.ToString()))
            {
                return decimal.Zero;
            }

            // The unboxing cast requires the column's data type to be decimal. For example, rows
            // of 100.005 and 20 sum to 120.005 before rounding.
            return calcContext.Round((decimal)sumDrawnSumFc, FieldType.Sum);
        }

        /// <summary>
        /// 提取单据中所有单据预付款合计
        /// </summary>
        /// <returns></returns>
        public decimal GetDrawnSumTotal()
        {
            if (dtPrepayment == null || dtPrepayment.Rows.Count == 0)
            {
                return decimal.Zero;
            }

            var sumDrawnSum = dtPrepayment.Compute(string.Format("SUM({0})", "DrawnSum"), "");

            if (sumDrawnSum == null || string.IsNullOrEmpty(sumDrawnSum.ToString()))
            {
                return decimal.Zero;
            }

            return calcContext.Round((decimal)sumDrawnSum, FieldType.Sum);
        }

        /// <summary>
        /// 提取单据中所有单据预付款内部货币金额合计
        /// </summary>
        /// <returns></returns>
        public decimal GetDrawnSumSCTotal()
        {
            if (dtPrepayment == null || dtPrepayment.Rows.Count == 0)
            {
                return decimal.Zero;
            }

            var sumDrawnSumSc = dtPrepayment.Compute(string.Format("SUM({0})", "DrawnSumSc"), "");

            if (sumDrawnSumSc == null || string.IsNullOrEmpty(sumDrawnSumSc.ToString()))
            {
                return decimal.Zero;
            }

            return calcContext.Round((decimal)sumDrawnSumSc, FieldType.Sum);
        }

        /// <summary>
        /// 提取单据中所有单据预付款本币升值/贬值合计
        /// </summary>
        /// <returns></returns>
        public decimal GetDrawnVatTotal()
        {
            if (dtPrepayment == null || dtPrepayment.Rows.Count == 0)
            {
                return decimal.Zero;
            }

            // This follows the same pattern as the drawn totals, applied to the Vat column.
            var sumVat = dtPrepayment.Compute(string.Format("SUM({0})", "Vat"), "");

            if (sumVat == null || string.IsNullOrEmpty(sumVat.ToString()))
            {
                return decimal.Zero;
            }

            return calcContext.Round((decimal)sumVat, FieldType.Sum);
        }

        /// <summary>
        /// 提取单据中所有单据预付款内部货币升值/贬值合计
        /// </summary>
        /// <returns></returns>
        public decimal GetDrawnVatSCTotal()
        {
            if (dtPrepayment == null || dtPrepayment.Rows.Count == 0)
            {
                return decimal.Zero;
            }

            var sumVatSc = dtPrepayment.Compute(string.Format("SUM({0})", "VatSc"), "");

            if (sumVatSc == null || string.IsNullOrEmpty(sumVatSc.ToString()))
            {
                return decimal.Zero;
            }

            return calcContext.Round((decimal)sumVatSc, FieldType.Sum);
        }

        /// <summary>
        /// 提取单据中所有单据预付款外币升值/贬值合计
        /// </summary>
        /// <returns></returns>
        public decimal GetDrawnVatFCTotal()
        {
            if (dtPrepayment == null || dtPrepayment.Rows.Count == 0)
            {
                return decimal.Zero;
            }

            // This is the foreign-currency counterpart of the two Vat totals above, summed from
            // VatFc.
            var sumVatFc = dtPrepayment.Compute(string.Format("SUM({0})", "VatFc"), "");

            if (sumVatFc == null || string.IsNullOrEmpty(sumVatFc.ToString()))
            {
                return decimal.Zero;
            }

            return calcContext.Round((decimal)sumVatFc, FieldType.Sum);
        }
    }
}
