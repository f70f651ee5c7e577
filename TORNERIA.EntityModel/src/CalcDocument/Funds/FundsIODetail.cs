/*
 * Wraps one payment detail DataRow for recalculation. The constructor reads LineTotal, Rate and
 * SumAppliedSy from the row. Modify recomputes SumAppliedSy from the line amount and the master's
 * SysRate, and AccpteChanged writes the new value back. The row changes only through
 * AccpteChanged, and only after a Modify.
 */
using System.Data;
using TORNERIA.DataUtils.Helper;
using EnumConfig = TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.CalcDocument.Funds
{
    /// <summary>
    /// 收付款明细行: LineTotal 为行币金额, Rate 为行币对本币汇率
    /// </summary>
    public class FundsIODetail
    {
        /// <summary>
        /// Set by Modify and cleared by AccpteChanged, so rows that were not recalculated are never
        /// written.
        /// </summary>
        private bool _isChanged = false;

        public FundsIODetail(FundsIOCalculate documentMaster, DataRow dr)
        {
            this.DocMaster = documentMaster;
            this.DetailRow = dr;
            this.InitPropertyValue(dr);
        }

        public FundsIOCalculate DocMaster { get; }

        public DataRow DetailRow { get; }

        public decimal LineTotal { get; set; }

        public decimal Rate { get; set; }

        public decimal SumAppliedSy { get; set; }

        private void InitPropertyValue(DataRow dr)
        {
            // A null or deleted row leaves all amounts at 0.
            if (dr == null || dr.RowState == DataRowState.Deleted)
            {
                return;
            }

            this.LineTotal = this.DocMaster.Round(dr.GetFieldValue<decimal>("LineTotal"), EnumConfig.FieldType.Sum);
            this.Rate = dr.GetFieldValue<decimal>("Rate");
            // A rate of 0 is taken as 1, so the line amount converts one to one.
            if (this.Rate == 0)
            {
                this.Rate = 1;
            }

            this.SumAppliedSy = this.DocMaster.Round(dr.GetFieldValue<decimal>("SumAppliedSy"), EnumConfig.FieldType.Sum);
        }

        /// <summary>
        /// 按汇率重算记账币金额
        /// </summary>
        public void Modify()
        {
            this._isChanged = true;
            // Example: LineTotal 100, Rate 6.5 and SysRate 6.5 give 100 before rounding; SysRate
            // must not be 0, since decimal division by zero throws.
            this.SumAppliedSy = this.DocMaster.Round(this.LineTotal * this.Rate / this.DocMaster.SysRate, EnumConfig.FieldType.Sum);
        }

        public void AccpteChanged()
        {
            if (!this._isChanged)
            {
                return;
            }

            this.DetailRow.BeginEdit();
            this.DetailRow["SumAppliedSy"] = this.SumAppliedSy;
            this.DetailRow.EndEdit();
            this._isChanged = false;
        }
    }
}
