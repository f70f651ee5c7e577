/*
 * Recalculates the detail lines of a document held in a DataTable. Every public Update method
 * follows the same order: wrap the edited row in a new DocLine, assign the changed value through
 * it, spread the document-level discount into each line's tax columns, then have the shared
 * DocMaster recompute the document totals. The DocMaster, the table and the calculation context
 * are passed in once and handed on to each DocLine. The sum getters total one column across the
 * table and round the result as a sum.
 */
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Enums.Config;
using System;
using System.Data;
using System.Linq;

namespace TORNERIA.EntityModel.CalcDocument
{
    public class DocDetail
    {
        private DocMaster docMaster;
        private System.Data.DataTable dtDetail;

        /// <summary>
        /// Supplies rounding through Round(value, FieldType.Sum) and VAT percentages through
        /// GetVatRate; the same instance is passed to every DocLine created here.
        /// </summary>
        private DocContextParamModel calcContext;

        public DocDetail(DocMaster docMaster, System.Data.DataTable dtDetail, DocContextParamModel calcContext)
        {
            this.docMaster = docMaster;
            this.dtDetail = dtDetail;

            this.calcContext = calcContext;
        }

        /// <summary>
        /// 单价改变
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="modifyValue"></param>
        public void UpdateUnitPrice(System.Data.DataRow dr, decimal modifyValue)
        {
            // A null row is ignored, so no line is recalculated and the document totals are not
            // refreshed; every Update method here uses the same guard and the same DocLine,
            // AdjustLineVatSum, CalcDocTotal order.
            if (dr == null)
            {
                return;
            }
            DocLine docLine = new DocLine(docMaster, dr, calcContext);

            docLine.UnitPrice = modifyValue;

            AdjustLineVatSum();

            docMaster.CalcDocTotal();
        }

        /// <summary>
        /// 明细行币种
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="modifyValue"></param>
        public void UpdateCurrency(System.Data.DataRow dr, string modifyValue)
        {
            if (dr == null)
            {
                return;
            }
            DocLine docLine = new DocLine(docMaster, dr, calcContext);

            docLine.LineCurrency = modifyValue;

            AdjustLineVatSum();

            docMaster.CalcDocTotal();
        }

        /// <summary>
        /// 币种汇率变化
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="currRate"></param>
        public void UpdateCurrencyRate(System.Data.DataRow dr, decimal currRate)
        {
            if (dr == null)
            {
                return;
            }

            DocLine docLine = new DocLine(docMaster, dr, calcContext);

            // 行币种
            docLine.LineCurrencyRate = currRate;

            AdjustLineVatSum();

            docMaster.CalcDocTotal();
        }

        public void UpdateVatGroup(System.Data.DataRow dr, string modifyValue)
        {
            if (dr == null)
            {
                return;
            }
            DocLine docLine = new DocLine(docMaster, dr, calcContext);

            docLine.VatGroup = modifyValue;

            AdjustLineVatSum();

            docMaster.CalcDocTotal();
        }

        public void UpdateDiscount(System.Data.DataRow dr, decimal modifyValue)
        {
            if (dr == null)
            {
                return;
            }
            DocLine docLine = new DocLine(docMaster, dr, calcContext);

            docLine.LineDiscountPercent = modifyValue;


            AdjustLineVatSum();

            docMaster.CalcDocTotal();
        }


        public void UpdateLineTotal(System.Data.DataRow dr, decimal modifyValue)
        {
            if (dr == null)
            {
                return;
            }
            DocLine docLine = new DocLine(docMaster, dr, calcContext);
            docLine.LineTotal = modifyValue;

            AdjustLineVatSum();
            docMaster.CalcDocTotal();
        }

        public void UpdateLineGTotal(System.Data.DataRow dr, decimal inputValue)
        {
            if (dr == null)
            {
                return;
            }

            DocLine docLine = new DocLine(docMaster, dr, calcContext);
            docLine.LineGTotal = inputValue;

            AdjustLineVatSum();
            docMaster.CalcDocTotal();
        }

        public void UpdateQuantity(System.Data.DataRow dr, decimal modifyValue)
        {
            if (dr == null)
            {
                return;
            }
            DocLine docLine = new DocLine(docMaster, dr, calcContext);
            // For stock-check forms the raw value is also written straight into the Quantity
            // column before DocLine receives it.
            if (this.docMaster.OrderFormID == OrderFormIDType.StockCheck)
            {
                dr["Quantity"] = modifyValue;
            }
            docLine.Quantity = modifyValue;

            AdjustLineVatSum();
            docMaster.CalcDocTotal();
        }

        public void UpdateGrossPrice(System.Data.DataRow dr, decimal modifyValue)
        {
            if (dr == null)
            {
                return;
            }
            DocLine docLine = new DocLine(docMaster, dr, calcContext);

            docLine.GrossPrice = modifyValue;

            AdjustLineVatSum();

            docMaster.CalcDocTotal();
        }

        public decimal GetTableFieldSumTotal(string fieldName)
        {
            // Returns zero without running Compute when there is no table, no rows or no column
            // name; fieldName goes unchanged into the SUM expression, so it must be a valid column
            // name.
            if (dtDetail == null || dtDetail.Rows.Count == 0 || string.IsNullOrEmpty(fieldName))
            {
                return decimal.Zero;
            }

            object resultObj = dtDetail.Compute(string.Format("SUM({0})", fieldName), "");
            return this.calcContext.Round(resultObj.ConvertType<decimal>(), FieldType.Sum);
        }

        /// <summary>
        /// 毛利合计
        /// </summary>
        /// <returns></returns>
        public decimal GetGrossProfitTotal()
        {
            // The column totals below all go through GetTableFieldSumTotal, so each returns zero
            // for an empty table and is rounded as a sum.
            return GetTableFieldSumTotal("GrssProfit");
        }
        public decimal GetGrossProfitTotalFC()
        {
            return GetTableFieldSumTotal("GrssProfFC");
        }
        public decimal GetGrossProfitTotalSC()
        {
            return GetTableFieldSumTotal("GrssProfSC");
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
        public decimal GetVatSumTotalFC()
        {
            return GetTableFieldSumTotal("VatSumFrgn");
        }

        public void RefreshDetailData()
        {
            // Passes every non-deleted row through the DocLine Quantity setter with -1, then
            // applies the discount tax spread and the totals once for the whole table.
            foreach (System.Data.DataRow dr in dtDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DocLine lineCalc = new DocLine(docMaster, dr, calcContext);
                lineCalc.Quantity = -1;
            }

            AdjustLineVatSum();

            docMaster.CalcDocTotal();
        }

        public decimal GetVatSumTotalSC()
        {
            return GetTableFieldSumTotal("VatSumSy");
        }

        #region 行级折扣调整

        /// <summary>
        /// 行级折扣调整二级货币的税金
        /// </summary>
        private void AdjustLineVatSum()
        {
            // With no document discount, the VAT columns are left as they are.
            if (docMaster.DocDiscountPercent == decimal.Zero)
                return;

            decimal totalDiscount = decimal.Zero;
            decimal res = decimal.Zero;
            // total counts the rows that are not deleted, and counter advances for each of those
            // rows, fixed-fee rows included, so counter == total - 1 marks the last live row.
            int total = dtDetail.Rows.Cast<System.Data.DataRow>().Count(r => r.RowState != DataRowState.Deleted);
            int counter = -1;
            bool bHasFixed = false;
            System.Data.DataRow[] drsFix = dtDetail.Select("BasePrice = 'I'");
            if (drsFix != null && drsFix.Length > 0)
                bHasFixed = true;

            foreach (System.Data.DataRow dr in dtDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                counter++;
                // The match ignores case, so fixed-fee rows get no share of the discount and their
                // VAT columns are not rewritten here.
                if (string.Compare(dr["BasePrice"].ToString(), "I", true) == 0)//加固定费用 不参与分摊计算
                {
                    continue;
                }
                decimal lineTotal = this.calcContext.Round(dr.GetFieldValue<decimal>(docMaster.LineLineTotalField, false), FieldType.Sum);
                decimal currLineTotalDis = decimal.Zero;
                decimal currLineDueTax = decimal.Zero;
                // A line's discount is its total minus its rounded discounted amount; for example,
                // a line of 100 at 10 percent gives 100 - 90 = 10.
                decimal discountPrice = lineTotal - this.calcContext.Round((lineTotal - (lineTotal * docMaster.DocDiscountPercent / 100)), FieldType.Sum);
                decimal vatRate = this.calcContext.GetVatRate(dr["VatGroup"].ToString());

                //table后面的数据.
                if (!(counter == total - 1) || bHasFixed)
                {
                    totalDiscount = totalDiscount + discountPrice;
                    //当前商品行的明细优惠后总金额

                    currLineTotalDis = lineTotal - discountPrice;

                    //优惠后的税金.
                    currLineDueTax = currLineTotalDis * vatRate / 100;
                }
                else
                {
                    //table的最后一条记录
                    decimal totalSumDis = this.calcContext.Round((GetTableFieldSumTotal(docMaster.LineLineTotalField) * docMaster.DocDiscountPercent / 100), FieldType.Sum);
                    //当前商品行的明细优惠后总金额
                    currLineTotalDis = lineTotal - (totalSumDis - totalDiscount);

                    //优惠后的税金.
                    currLineDueTax = currLineTotalDis * vatRate / 100;
                }
                UpdateDocLineVatSum(dr, currLineDueTax);
            }
        }

        private void UpdateDocLineVatSum(System.Data.DataRow dr, decimal dueTax)
        {
            // 单据行级币种计算
            decimal dueTaxTransFrgn = dueTax * docMaster.DocCurrencyRate;
            dr["VatSum"] = this.calcContext.Round(dueTaxTransFrgn, FieldType.Sum);
            dr["VatSumSy"] = this.calcContext.Round(dueTaxTransFrgn * docMaster.SysCurrencyRate, FieldType.Sum);
            dr["VatSumFrgn"] = docMaster.IsWriteFc ? this.calcContext.Round(dueTaxTransFrgn / docMaster.DocCurrencyRate, FieldType.Sum) : 0;
        }
        #endregion
    }
}
