/*
 * Wraps one account line of a funds receipt or payment, held as a DataRow, for a FundsIOCalculate
 * master. The constructor copies the row's four amounts into properties, rounded through the
 * master, and copies Currency as is. ModifyLineTotal derives SumApplied, SumAppliedFC and
 * SumAppliedSy from LineTotal using the master's currency source and rates, while ModifyCurrency
 * only marks the line as changed. Nothing reaches the DataRow until AccpteChanged writes the
 * amount columns back in one edit and clears the flag.
 */
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.CalcDocument;
using System;
using System.Data;

using en = TORNERIA.EntityModel;
using EnumConfig = TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.CalcDocument.Funds
{
    /// <summary>
    /// 资金收付明细科目
    /// </summary>
    public class FundsIOAccount
    {
        /// <summary>
        /// 单行是否确认变更标记
        /// </summary>
        private Boolean _isChanged = false;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal LineTotal
        {
            get;
            set;
        }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal SumApplied
        {
            get;
            set;
        }

        /// <summary>
        /// 金额（记账）
        /// </summary>
        public decimal SumAppliedSy
        {
            get;
            set;
        }

        /// <summary>
        /// 金额(外币)
        /// </summary>
        public decimal SumAppliedFC
        {
            get;
            set;
        }
        /// <summary>
        /// 货币
        /// </summary>
        public string Currency
        {
            get;
            set;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="documentMaster">主控制</param>
        /// <param name="dr">收付行</param>
        public FundsIOAccount(FundsIOCalculate documentMaster, DataRow dr)
        {
            // DocMaster and DetailRow must be assigned before InitPropertyValue runs, because it
            // rounds through DocMaster and reads Currency from DetailRow rather than from dr.
            this.DocMaster = documentMaster;
            this.DetailRow = dr;

            this.InitPropertyValue(dr);
        }
        public FundsIOCalculate DocMaster
        {
            get;
        }

        /// <summary>
        /// 收付行
        /// </summary>
        public DataRow DetailRow
        {
            get;
        }
        /// <summary>
        /// 属性初始化
        /// </summary>
        /// <param name="dr"></param>
        private void InitPropertyValue(DataRow dr)
        {
            // A null or deleted row leaves every property at its default, with zero amounts and a
            // null Currency.
            if (dr == null || dr.RowState == DataRowState.Deleted)
            {
                return;
            }
            //复制值
            this.SumApplied = this.DocMaster.Round(dr.GetFieldValue<decimal>("SumApplied"), EnumConfig.FieldType.Sum);
            this.SumAppliedFC = this.DocMaster.Round(dr.GetFieldValue<decimal>("SumAppliedFC"), EnumConfig.FieldType.Sum);
            this.SumAppliedSy = this.DocMaster.Round(dr.GetFieldValue<decimal>("SumAppliedSy"), EnumConfig.FieldType.Sum);
            this.LineTotal = this.DocMaster.Round(dr.GetFieldValue<decimal>("LineTotal"), EnumConfig.FieldType.Sum);
            this.Currency = DetailRow.GetFieldValue<string>("Currency");

        } 

        /// <summary>
        /// 确认属性修改
        /// </summary>
        public void AccpteChanged()
        {
            // Without an earlier Modify call the row is left untouched, so repeated calls do
            // nothing.
            if (!this._isChanged)
            {
                return;
            }
            //单行变更
            this.DetailRow.BeginEdit();
            // The four writes sit between BeginEdit and EndEdit, so they are committed to the row
            // as a single edit.
            this.DetailRow["SumApplied"] = this.SumApplied;
            this.DetailRow["SumAppliedFC"] = this.SumAppliedFC;
            this.DetailRow["SumAppliedSy"] = this.SumAppliedSy;
            this.DetailRow["LineTotal"] = this.LineTotal;
            this.DetailRow.EndEdit();
            // Clearing the flag after EndEdit means the next AccpteChanged writes again only after
            // another Modify call.
            this._isChanged = false;
        }
        /// <summary>
        /// 修改科目币
        /// 银行科目需要账户码ID得到，自然此时不需要处理业务规则
        /// 常规科目的情况下就是只会没有币别（null），或者就是本币，此时也不需要处理业务规则
        /// 
        /// </summary>
        public void ModifyCurrency()
        {
            // Only marks the line as changed; no amount is recomputed here.
            this._isChanged = true;

        }
        /// <summary>
        /// 修改科目金额
        /// 处理业务规则、同步界面
        /// </summary>
        public void ModifyLineTotal()
        {
            this._isChanged = true;
            //获取主货币币源 C R L S
            string curSource = this.DocMaster.GetCurrSource();
            //本币处理
            if (curSource == "L")
            {
                this.SumApplied = this.LineTotal;
                this.SumAppliedFC = 0;
                // Example: LineTotal 100 with SysCurrRate 8 gives SumApplied 100, SumAppliedFC 0
                // and SumAppliedSy 12.5 before rounding.
                this.SumAppliedSy = this.DocMaster.Round(this.LineTotal / this.DocMaster.DocContextParam.SysCurrRate, EnumConfig.FieldType.Sum);
            }
            //账套币处理
            else if (curSource == "S")
            {
                this.SumApplied = this.DocMaster.Round(this.LineTotal * this.DocMaster.DocRate, EnumConfig.FieldType.Sum);
                this.SumAppliedFC = 0;
                this.SumAppliedSy = this.LineTotal;
            }
            //外币处理
            else
            {
                // Every source other than L or S ends up here. Example: LineTotal 50, DocRate 6
                // and SysCurrRate 8 give SumApplied 300, SumAppliedFC 50 and SumAppliedSy 37.5 (50
                // × 6 ÷ 8).
                this.SumApplied = this.DocMaster.Round(this.LineTotal * this.DocMaster.DocRate, EnumConfig.FieldType.Sum);
                this.SumAppliedFC = this.LineTotal;
                //记账币
                this.SumAppliedSy = this.DocMaster.Round(this.LineTotal * this.DocMaster.DocRate / this.DocMaster.DocContextParam.SysCurrRate, EnumConfig.FieldType.Sum);
            }

        }
    }
}
