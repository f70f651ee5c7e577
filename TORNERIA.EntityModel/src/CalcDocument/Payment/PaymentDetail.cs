/*
 * Wraps one payment detail DataRow for a PaymentCalculate master and keeps each amount in four
 * forms: an SF_ value in the row's own DocCur, plus base, FC and Sy columns. The constructor loads
 * all the columns, rounded through the master, and fills in a missing currency or a zero rate.
 * Each Modify method reacts to one edited SF_ value, recomputes the related values and marks the
 * row changed. The recomputation uses the line tax rate, or, when the master taxes by document, it
 * prorates the base document's lines. AccpteChanged then converts the SF_ values through AdjustSum
 * and writes them back.
 */
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.CalcDocument;
using System;
using System.Data;
using en = TORNERIA.EntityModel;
using EnumConfig = TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.CalcDocument.Payment
{
    /// <summary>
    /// 收款明细
    /// </summary>
    public class PaymentDetail
    {
        /// <summary>
        /// 单据行是否确认变更
        /// </summary>
        private Boolean _isChanged = false;
        /// <summary>
        /// 收款货币
        /// </summary>
        public String DocCur
        {
            get;
            set;
        }

        /// <summary>
        /// 来源单据的单据主键
        /// </summary>
        public Int32 BaseEntry
        {
            get;
            set;
        }

        /// <summary>
        /// 来源单据的单据类型 
        /// </summary>
        public string BaseType
        {
            get;
            set;
        }

        /// <summary>
        /// 收款金额
        /// </summary>
        public decimal SF_SumApplied
        {
            get;
            set;
        }

        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal SumApplied
        {
            get;
            set;
        }

        /// <summary>
        /// 实收金额（外币）
        /// </summary>
        public decimal SumAppliedFC
        {
            get;
            set;
        }

        /// <summary>
        /// 实收金额（记账）
        /// </summary>
        public decimal SumAppliedSy
        {
            get;
            set;
        }

        /// <summary>
        /// 收款货币汇率
        /// </summary>
        public decimal DocRate
        {
            get;
            set;
        }

        /// <summary>
        /// 税额
        /// </summary>
        public decimal SF_VatApplied
        {
            get;
            set;
        }

        /// <summary>
        /// 税额
        /// </summary>
        public decimal VatApplied
        {
            get;
            set;
        }

        /// <summary>
        /// 税（外币）
        /// </summary>
        public decimal VatAppliedFC
        {
            get;
            set;
        }

        /// <summary>
        /// 税（记账）
        /// </summary>
        public decimal VatAppliedSy
        {
            get;
            set;
        }
        /// <summary>
        /// 折扣率(%)
        /// </summary>
        public decimal Dcount
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal SF_DcntSum
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal DcntSum
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣金额（外币）
        /// </summary>
        public decimal DcntSumFC
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣金额（记账）
        /// </summary>
        public decimal DcntSumSy
        {
            get;
            set;
        }
        /// <summary>
        /// 折扣前金额
        /// </summary>
        public decimal SF_BfDcntSum
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣前金额
        /// </summary>
        public decimal BfDcntSum
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣前金额(外币)
        /// </summary>
        public decimal BfDcntSumFC
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣前金额(记账)
        /// </summary>
        public decimal BfDcntSumSy
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣前不含税金额
        /// </summary>
        public decimal SF_BfNetDcnt
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣前不含税金额
        /// </summary>
        public decimal BfNetDcnt
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣前不含税金额(外币)
        /// </summary>
        public decimal BfNetDcntFC
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣前不含税金额(记账)
        /// </summary>
        public decimal BfNetDcntSy
        {
            get;
            set;
        }

        /// <summary>
        /// 汇率(记账)
        /// </summary>
        public decimal SF_SysRate
        {
            get;
            set;
        }

        /// <summary>
        /// 舍入误差
        /// </summary>
        public decimal SF_Rounddiff
        {
            get;
            set;
        }

        /// <summary>
        /// 舍入误差
        /// </summary>
        public decimal Rounddiff
        {
            get;
            set;
        }

        /// <summary>
        /// 舍入误差(外币)
        /// </summary>
        public decimal RounddiffFC
        {
            get;
            set;
        }

        /// <summary>
        /// 舍入误差(记账)
        /// </summary>
        public decimal RounddiffSy
        {
            get;
            set;
        }
        /// <summary>
        /// 税率(%)
        /// </summary>
        public decimal SF_VatPrcnt
        {
            get;
            set;
        }
        /// <summary>
        /// 应收/付余额
        /// </summary>
        public decimal SF_ExpiredSum
        {
            get;
            set;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="documentMaster"></param>
        /// <param name="dr"></param>
        public PaymentDetail(PaymentCalculate documentMaster, DataRow dr)
        {
            // DocMaster must be set before InitPropertyValue, because every loaded value is
            // rounded through it.
            this.DocMaster = documentMaster;
            this.DetailRow = dr;
            this.InitPropertyValue(dr);
        }

        /// <summary>
        /// 主控制
        /// </summary>
        public PaymentCalculate DocMaster
        {
            get;
        }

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
            // A null or deleted row leaves all properties at their defaults, including DocRate and
            // SF_SysRate at 0, because the fallbacks below are skipped as well.
            if (dr == null || dr.RowState == DataRowState.Deleted)
            {
                return;
            }
            //关于贷项抵用的有些字段只读，那是负数的
            this.DocCur = dr.GetFieldValue<string>("DocCur");
            this.DocRate = this.DocMaster.Round(dr.GetFieldValue<decimal>("DocRate"), EnumConfig.FieldType.Rate);
            if (String.IsNullOrEmpty(this.DocCur))
            {
                this.DocCur = this.DocMaster.DocCur;
                this.DocRate = this.DocMaster.DocRate;
            }
            // The zero check runs after the fallback, so a zero master rate is caught too.
            // AdjustSum multiplies by DocRate, and a zero rate would zero every converted amount.
            if (this.DocRate == 0)
            {
                this.DocRate = 1;
            }
            this.SumApplied = this.DocMaster.Round(dr.GetFieldValue<decimal>("SumApplied"), EnumConfig.FieldType.Sum);
            this.SumAppliedFC = this.DocMaster.Round(dr.GetFieldValue<decimal>("SumAppliedFC"), EnumConfig.FieldType.Sum);
            this.SumAppliedSy = this.DocMaster.Round(dr.GetFieldValue<decimal>("SumAppliedSy"), EnumConfig.FieldType.Sum);
            this.VatApplied = this.DocMaster.Round(dr.GetFieldValue<decimal>("VatApplied"), EnumConfig.FieldType.Sum);
            this.VatAppliedFC = this.DocMaster.Round(dr.GetFieldValue<decimal>("VatAppliedFC"), EnumConfig.FieldType.Sum);
            this.VatAppliedSy = this.DocMaster.Round(dr.GetFieldValue<decimal>("VatAppliedSy"), EnumConfig.FieldType.Sum);
            // Dcount is rounded with the PercentSymbol precision, unlike SF_VatPrcnt, which uses
            // Rate.
            this.Dcount = this.DocMaster.Round(dr.GetFieldValue<decimal>("Dcount"), EnumConfig.FieldType.PercentSymbol);
            this.DcntSum = this.DocMaster.Round(dr.GetFieldValue<decimal>("DcntSum"), EnumConfig.FieldType.Sum);
            this.DcntSumFC = this.DocMaster.Round(dr.GetFieldValue<decimal>("DcntSumFC"), EnumConfig.FieldType.Sum);
            this.DcntSumSy = this.DocMaster.Round(dr.GetFieldValue<decimal>("DcntSumSy"), EnumConfig.FieldType.Sum);
            this.BfDcntSum = this.DocMaster.Round(dr.GetFieldValue<decimal>("BfDcntSum"), EnumConfig.FieldType.Sum);
            this.BfDcntSumFC = this.DocMaster.Round(dr.GetFieldValue<decimal>("BfDcntSumFC"), EnumConfig.FieldType.Sum);
            this.BfDcntSumSy = this.DocMaster.Round(dr.GetFieldValue<decimal>("BfDcntSumSy"), EnumConfig.FieldType.Sum);
            this.BfNetDcnt = this.DocMaster.Round(dr.GetFieldValue<decimal>("BfNetDcnt"), EnumConfig.FieldType.Sum);
            this.BfNetDcntFC = this.DocMaster.Round(dr.GetFieldValue<decimal>("BfNetDcntFC"), EnumConfig.FieldType.Sum);
            this.BfNetDcntSy = this.DocMaster.Round(dr.GetFieldValue<decimal>("BfNetDcntSy"), EnumConfig.FieldType.Sum);
            this.Rounddiff = this.DocMaster.Round(dr.GetFieldValue<decimal>("Rounddiff"), EnumConfig.FieldType.Sum);
            this.RounddiffFC = this.DocMaster.Round(dr.GetFieldValue<decimal>("RounddiffFC"), EnumConfig.FieldType.Sum);
            this.RounddiffSy = this.DocMaster.Round(dr.GetFieldValue<decimal>("RounddiffSy"), EnumConfig.FieldType.Sum);

            //系统货币金额
            this.SF_BfDcntSum = this.DocMaster.Round(dr.GetFieldValue<decimal>("SF_BfDcntSum"), EnumConfig.FieldType.Sum);
            // These SF_ values are in this row's DocCur. The Modify methods recompute them, and
            // AdjustSum later converts them into the base, FC and Sy columns loaded above.
            this.SF_BfNetDcnt = this.DocMaster.Round(dr.GetFieldValue<decimal>("SF_BfNetDcnt"), EnumConfig.FieldType.Sum);
            this.SF_DcntSum = this.DocMaster.Round(dr.GetFieldValue<decimal>("SF_DcntSum"), EnumConfig.FieldType.Sum);
            this.SF_Rounddiff = this.DocMaster.Round(dr.GetFieldValue<decimal>("SF_Rounddiff"), EnumConfig.FieldType.Sum);
            this.SF_VatApplied = this.DocMaster.Round(dr.GetFieldValue<decimal>("SF_VatApplied"), EnumConfig.FieldType.Sum);
            this.SF_SumApplied = this.DocMaster.Round(dr.GetFieldValue<decimal>("SF_SumApplied"), EnumConfig.FieldType.Sum);
            // The tax percentage and SF_SysRate below are both rounded with the Rate
            // precision.
            this.SF_VatPrcnt = this.DocMaster.Round(dr.GetFieldValue<decimal>("SF_VatPrcnt"), EnumConfig.FieldType.Rate);
            this.SF_ExpiredSum = this.DocMaster.Round(dr.GetFieldValue<decimal>("SF_ExpiredSum"), EnumConfig.FieldType.Sum);
            this.SF_SysRate = this.DocMaster.Round(dr.GetFieldValue<decimal>("SF_SysRate"), EnumConfig.FieldType.Rate);
            // SF_SysRate is used as a divisor in AdjustSum, so a zero value is replaced by 1.
            if (this.SF_SysRate == 0)
            {
                this.SF_SysRate = 1;
            }
            // BaseEntry later decides two things: whether DocCur is written back, and whether
            // ModifySumApplied resets SF_ExpiredSum instead of capping against it.
            this.BaseType = dr.GetFieldValue<string>("BaseType");
            this.BaseEntry = dr.GetFieldValue<Int32>("BaseEntry");

        }

        /// <summary>
        /// 确认属性修改
        /// </summary>
        public void AccpteChanged()
        {
            // Nothing is converted or written unless a Modify method has run since the last call.
            if (!this._isChanged)
            {
                return;
            }
            // AdjustSum must run before the writes, so the base, FC and Sy columns match the
            // current SF_ values and rates.
            this.AdjustSum();

            //单行变更
            this.DetailRow.BeginEdit();
            this.DetailRow["SumApplied"] = this.SumApplied;
            this.DetailRow["SumAppliedFC"] = this.SumAppliedFC;
            this.DetailRow["SumAppliedSy"] = this.SumAppliedSy;
            // DocRate is written back, so a rate taken from the master or defaulted to 1 becomes
            // the row's stored rate.
            this.DetailRow["DocRate"] = this.DocRate;
            this.DetailRow["VatApplied"] = this.VatApplied;
            this.DetailRow["VatAppliedFC"] = this.VatAppliedFC;
            this.DetailRow["VatAppliedSy"] = this.VatAppliedSy;
            this.DetailRow["Dcount"] = this.Dcount;
            this.DetailRow["DcntSum"] = this.DcntSum;
            this.DetailRow["DcntSumFC"] = this.DcntSumFC;
            this.DetailRow["DcntSumSy"] = this.DcntSumSy;
            this.DetailRow["BfDcntSum"] = this.BfDcntSum;
            this.DetailRow["BfDcntSumFC"] = this.BfDcntSumFC;
            this.DetailRow["BfDcntSumSy"] = this.BfDcntSumSy;
            this.DetailRow["BfNetDcnt"] = this.BfNetDcnt;
            this.DetailRow["BfNetDcntFC"] = this.BfNetDcntFC;
            this.DetailRow["BfNetDcntSy"] = this.BfNetDcntSy;
            // The Rounddiff columns go back exactly as they were loaded; no method here
            // recalculates them.
            this.DetailRow["Rounddiff"] = this.Rounddiff;
            this.DetailRow["RounddiffFC"] = this.RounddiffFC;
            this.DetailRow["RounddiffSy"] = this.RounddiffSy;

            //系统货币金额
            this.DetailRow["SF_BfDcntSum"] = this.SF_BfDcntSum;
            this.DetailRow["SF_BfNetDcnt"] = this.SF_BfNetDcnt;
            this.DetailRow["SF_DcntSum"] = this.SF_DcntSum;
            this.DetailRow["SF_Rounddiff"] = this.SF_Rounddiff;
            this.DetailRow["SF_VatApplied"] = this.SF_VatApplied;
            // Only these six SF_ values are stored. SF_ExpiredSum, SF_VatPrcnt and SF_SysRate are
            // read at load but not written here, so a balance reset made in ModifySumApplied stays
            // in memory only.
            this.DetailRow["SF_SumApplied"] = this.SF_SumApplied;
            //非贷项抵用时
            if(this.BaseEntry == 0)
            {
                // Rows tied to a base document keep the DocCur already stored in the row.
                this.DetailRow["DocCur"] = this.DocCur;
            }
            this.DetailRow.EndEdit();
            // Clearing the flag after EndEdit makes an immediate repeat call a no-op.
            this._isChanged = false;
        }
        /// <summary>
        /// 汇率等变动调整值
        /// </summary>
        private void AdjustSum()
        {
            //收款货币为本币
            if (this.DocCur == this.DocMaster.DocContextParam.LocalCurr)
            {
                //折扣前金额
                this.BfDcntSum = this.SF_BfDcntSum;
                // LocalCurr is tested before SysCurr, so if both name the same currency this
                // branch wins. Here the SF_ values are already base amounts: Sy divides by
                // SF_SysRate and FC is 0. For example, SF_SumApplied 140 at SF_SysRate 1.4 gives
                // SumApplied 140 and SumAppliedSy 100.
                this.BfDcntSumSy = this.DocMaster.Round(this.SF_BfDcntSum / this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.BfDcntSumFC = 0;
                //折扣前不含税金额
                this.BfNetDcnt = this.SF_BfNetDcnt;
                this.BfNetDcntSy = this.DocMaster.Round(this.SF_BfNetDcnt / this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.BfNetDcntFC = 0;
                //折扣金额
                this.DcntSum = this.SF_DcntSum;
                this.DcntSumSy = this.DocMaster.Round(this.SF_DcntSum / this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.DcntSumFC = 0;
                //收款金额
                this.SumApplied = this.SF_SumApplied;
                this.SumAppliedSy = this.DocMaster.Round(this.SF_SumApplied / this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.SumAppliedFC = 0;
                //税额
                this.VatApplied = this.SF_VatApplied;
                this.VatAppliedFC = 0;
                this.VatAppliedSy = this.DocMaster.Round(this.SF_VatApplied / this.SF_SysRate, EnumConfig.FieldType.Sum);
            }
            //收款为系统币
            else if (this.DocCur == this.DocMaster.DocContextParam.SysCurr)
            {
                //折扣前金额
                this.BfDcntSum = this.DocMaster.Round(this.SF_BfDcntSum * this.SF_SysRate, EnumConfig.FieldType.Sum);
                // In the SysCurr branch the SF_ value is copied to Sy, and the base amount is SF_
                // × SF_SysRate, so 100 at 1.4 gives 140.
                this.BfDcntSumSy = this.SF_BfDcntSum;
                this.BfDcntSumFC = 0;
                //折扣前不含税金额
                this.BfNetDcnt = this.DocMaster.Round(this.SF_BfNetDcnt * this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.BfNetDcntSy = this.SF_BfNetDcnt;
                this.BfNetDcntFC = 0;
                //折扣金额
                this.DcntSum = this.DocMaster.Round(this.SF_DcntSum * this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.DcntSumSy = this.SF_DcntSum;
                this.DcntSumFC = 0;
                //收款金额
                this.SumApplied = this.DocMaster.Round(this.SF_SumApplied * this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.SumAppliedSy = this.SF_SumApplied;
                this.SumAppliedFC = 0;
                //税额
                this.VatApplied = this.DocMaster.Round(this.SF_VatApplied * this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.VatAppliedFC = 0;
                this.VatAppliedSy = this.SF_VatApplied;
            }
            //收款为其他币
            else
            {
                //折扣前金额
                this.BfDcntSum = this.DocMaster.Round(this.SF_BfDcntSum * this.DocRate, EnumConfig.FieldType.Sum);
                // For any other currency the SF_ value is the FC amount, the base amount is SF_ ×
                // DocRate, and Sy is that base amount divided by SF_SysRate. For example,
                // SF_SumApplied 100, DocRate 7 and SF_SysRate 1.4 give SumApplied 700,
                // SumAppliedSy 500 and SumAppliedFC 100.
                this.BfDcntSumSy = this.DocMaster.Round(this.SF_BfDcntSum * this.DocRate / this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.BfDcntSumFC = this.SF_BfDcntSum;
                //折扣前不含税金额
                this.BfNetDcnt = this.DocMaster.Round(this.SF_BfNetDcnt * this.DocRate, EnumConfig.FieldType.Sum);
                this.BfNetDcntSy = this.DocMaster.Round(this.SF_BfNetDcnt * this.DocRate / this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.BfNetDcntFC = this.SF_BfNetDcnt;
                //折扣金额
                this.DcntSum = this.DocMaster.Round(this.SF_DcntSum * this.DocRate, EnumConfig.FieldType.Sum);
                this.DcntSumSy = this.DocMaster.Round(this.SF_DcntSum * this.DocRate / this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.DcntSumFC = this.SF_DcntSum;
                //收款金额
                this.SumApplied = this.DocMaster.Round(this.SF_SumApplied * this.DocRate, EnumConfig.FieldType.Sum);
                this.SumAppliedSy = this.DocMaster.Round(this.SF_SumApplied * this.DocRate / this.SF_SysRate, EnumConfig.FieldType.Sum);
                this.SumAppliedFC = this.SF_SumApplied;
                //税额
                this.VatApplied = this.DocMaster.Round(this.SF_VatApplied * this.DocRate, EnumConfig.FieldType.Sum);
                this.VatAppliedFC = this.SF_VatApplied;
                this.VatAppliedSy = this.DocMaster.Round(this.SF_VatApplied * this.DocRate / this.SF_SysRate, EnumConfig.FieldType.Sum);
            }
        }

        /// <summary>
        /// 按单据计税不含税金额计算
        /// 按修改金额占单据未结金额的比例分摊单据行金额
        /// </summary>
        /// <param name="docEntry"></param>
        /// <param name="orderType"></param>
        /// <param name="modifySum"></param>
        /// <returns></returns>
        private Decimal GetDocumentNetSum(Int32 docEntry, string orderType, Decimal modifySum)
        {
            // Tables[0] is read as the base document's header and Tables[1] as its lines. If no
            // data set comes back, the net amount is 0.
            DataSet ds = DocMaster.GetBaseEntryData(docEntry, orderType);
            if (ds == null)
            {
                return 0;
            }

            DataTable orderMaster = ds.Tables[0];
            DataTable orderDetail = ds.Tables[1];

            // The branch is chosen by the base document's own DocCur, taken from the first header
            // row, not by this row's DocCur.
            string currency = orderMaster.GetRowFieldValue<string>("DocCur", 0);
            //单据未结金额不等于单据总金额
            Decimal sumValue = 0;
            //折扣前不含税 不能按折扣 因为 总额 有冲红的单据
            if (currency == DocMaster.DocContextParam.LocalCurr)
            {
                // The open amount is the total minus the paid amount in that currency. A zero open
                // amount is replaced by 1 only to avoid dividing by zero, and each line is then
                // scaled by modifySum itself.
                Decimal docTotal = orderMaster.GetRowFieldValue<decimal>("DocTotal", 0) - orderMaster.GetRowFieldValue<decimal>("PaidSum", 0);
                if (docTotal == 0)
                {
                    docTotal = 1;
                }
                foreach (DataRow dr in orderDetail.Rows)
                {
                    sumValue = sumValue + (modifySum / docTotal) * dr.GetFieldValue<decimal>("LineTotal");
                }
                return this.DocMaster.Round(sumValue, EnumConfig.FieldType.Sum);
            }
            else if (currency == DocMaster.DocContextParam.SysCurr)
            {
                // Same proration, using the Sy header totals and each line's TotalSumSy.
                Decimal docTotal = orderMaster.GetRowFieldValue<decimal>("DocTotalSy", 0) - orderMaster.GetRowFieldValue<decimal>("PaidSumSC", 0);
                if (docTotal == 0)
                {
                    docTotal = 1;
                }
                foreach (DataRow dr in orderDetail.Rows)
                {
                    sumValue = sumValue + (modifySum / docTotal) * dr.GetFieldValue<decimal>("TotalSumSy");
                }
                return this.DocMaster.Round(sumValue, EnumConfig.FieldType.Sum);
            }
            else
            {
                // Same proration, using the FC header totals and each line's TotalFrgn.
                Decimal docTotal = orderMaster.GetRowFieldValue<decimal>("DocTotalFC", 0) - orderMaster.GetRowFieldValue<decimal>("PaidSumFC", 0);
                if (docTotal == 0)
                {
                    docTotal = 1;
                }
                foreach (DataRow dr in orderDetail.Rows)
                {
                    sumValue = sumValue + (modifySum / docTotal) * dr.GetFieldValue<decimal>("TotalFrgn");
                }
                return this.DocMaster.Round(sumValue, EnumConfig.FieldType.Sum);
            }

        }

        /// <summary>
        /// 修改折扣前金额
        /// 
        /// 	如果是按单据计税时
        ///     1、折扣前含税金额 > 应收/应付余额时 折扣前含税金额 = 应收/应付余额
        ///     2、折扣前不含税金额 = 按单据分摊计算出来的不含税金额
        ///     3、折扣金额 = 折扣(%) == 0 ? 0 : 折扣前不含税 * (1 - 折扣率)
        ///     4、已收款金额 = 折扣前含税金额 - 折扣金额
        ///     5、税额 = 已收款金额 - 折扣前不含税金额
        /// 	
        ///     如果是按行计税时
        ///     1、折扣前含税金额 > 应收/应付余额时 折扣前含税金额 = 应收/应付余额
        ///     2、折扣前不含税金额 = 用折扣前含税金额、税率计算出来的不含税金额
        ///     3、折扣金额 = 折扣(%) == 0 ? 0 : 折扣前不含税 * (1 - 折扣率)
        ///     4、已收款金额 = 折扣前含税金额 - 折扣金额
        ///     5、税额 = 用已收款金额、税率计算
        /// </summary>
        public void ModifyBfDcntSum()
        {
            // Works from the SF_BfDcntSum already set on the object, and caps it at the open
            // balance SF_ExpiredSum before deriving anything from it.
            this._isChanged = true;
            //折扣前含税的值大于应收余额时取应收余额
            if (this.SF_BfDcntSum > this.SF_ExpiredSum)
            {
                // In line mode the tax share gross / (1 + p/100) × p/100 is removed, so gross 113
                // at 13% gives net 100. With Dcount 90 the discount is then 100 × (1 − 0.9) = 10,
                // SF_SumApplied is 103 and the tax is about 11.85. Dcount 0 gives no discount. In
                // by-document mode the net comes from GetDocumentNetSum instead, and the tax is
                // whatever remains.
                this.SF_BfDcntSum = this.SF_ExpiredSum;
            }
            //按单据计税
            if (this.DocMaster.ByDocument)
            {
                //折扣前不含税行金额
                this.SF_BfNetDcnt = this.GetDocumentNetSum(this.BaseEntry, this.BaseType, this.SF_BfDcntSum);
                //折扣金额 = 折扣%等于0：折扣金额等于0 折扣%不等于0： 折扣前不含税金额 * （1 - 折扣 / 100）
                this.SF_DcntSum = this.Dcount == 0 ? 0 : this.DocMaster.Round(this.SF_BfNetDcnt * (1 - this.GetDiscount()), EnumConfig.FieldType.Sum);
                //已收款金额 = 折扣前金额 - 折扣金额 此字段是为了显示而冗余的字段，与SumApplied字段金额不同
                this.SF_SumApplied = this.SF_BfDcntSum - this.SF_DcntSum;
                //税额 = 已收款金额 - 折扣前不含税金额
                this.SF_VatApplied = this.SF_SumApplied - this.SF_BfNetDcnt;
            }
            //按行计税
            else
            {
                //折扣前不含税行金额
                this.SF_BfNetDcnt = this.SF_BfDcntSum - this.DocMaster.Round(this.SF_BfDcntSum / (1 + this.SF_VatPrcnt / 100) * (this.SF_VatPrcnt / 100), EnumConfig.FieldType.Sum);
                //折扣金额 = 折扣%等于0：折扣金额等于0 折扣%不等于0： 折扣前不含税金额 * （1 - 折扣 / 100）
                this.SF_DcntSum = this.Dcount == 0 ? 0 : this.DocMaster.Round(this.SF_BfNetDcnt * (1 - this.GetDiscount()), EnumConfig.FieldType.Sum);
                //已收款金额 = 折扣前金额 - 折扣金额 此字段是为了显示而冗余的字段，与SumApplied字段金额不同
                this.SF_SumApplied = this.SF_BfDcntSum - this.SF_DcntSum;
                //税额 = 用已收款金额、税率计算
                this.SF_VatApplied = this.DocMaster.Round(this.SF_SumApplied  / (1 + this.SF_VatPrcnt / 100) * (this.SF_VatPrcnt / 100), EnumConfig.FieldType.Sum);
            }

        }
        /// <summary>
        /// 修改折扣率
        /// 1.折扣金额 = 折扣(%) == 0 ? 0 : 折扣前不含税 * (1 - 折扣率)
        /// 2.已收款金额 = 折扣前含税金额 - 折扣金额
        /// 3.税额 = 用已收款金额、税率计算
        /// </summary>
        public void ModifyDcount()
        {
            // Starts from the stored SF_BfNetDcnt and SF_BfDcntSum without recomputing them, and
            // always takes the tax from SF_VatPrcnt, even when the master taxes by document.
            // Example: net 100, gross 113 and Dcount 80 give a discount of 20 and SF_SumApplied
            // 93.
            this._isChanged = true;
            //折扣金额 = 折扣%等于0：折扣金额等于0 折扣%不等于0： 折扣前不含税金额 * （1 - 折扣 / 100）
            this.SF_DcntSum = this.Dcount == 0 ? 0 : this.DocMaster.Round(this.SF_BfNetDcnt * (1 - this.GetDiscount()), EnumConfig.FieldType.Sum);
            //已收款金额 = 折扣前金额 - 折扣金额 此字段是为了显示而冗余的字段，与SumApplied字段金额不同
            this.SF_SumApplied = this.SF_BfDcntSum - this.SF_DcntSum;
            //税额
            this.SF_VatApplied = this.DocMaster.Round(this.SF_SumApplied / (1 + this.SF_VatPrcnt / 100) * (this.SF_VatPrcnt / 100), EnumConfig.FieldType.Sum);
        }
        /// <summary>
        /// 修改折扣金额
        /// 1.折扣率 = 100 - 折扣金额 / 折扣前不含税金额 * 100
        /// 2.已收款金额 = 折扣前含税金额 - 折扣金额
        /// 3.税额 = 用已收款金额、税率计算
        /// </summary>
        public void ModifyDcntSum()
        {
            // Reverses the discount formula used by the other methods: a discount of 10 on net 100
            // gives Dcount 100 − 10 = 90. GetDiscount turns that back into 0.9, and 100 × (1 −
            // 0.9) gives 10 again.
            this._isChanged = true;

            this.Dcount = this.DocMaster.Round(100 - this.SF_DcntSum / this.SF_BfNetDcnt * 100, EnumConfig.FieldType.Rate);
            //已收款金额 = 折扣前金额 - 折扣金额 此字段是为了显示而冗余的字段，与SumApplied字段金额不同
            this.SF_SumApplied = this.SF_BfDcntSum - this.SF_DcntSum;
            //税额
            this.SF_VatApplied = this.DocMaster.Round(this.SF_SumApplied / (1 + this.SF_VatPrcnt / 100) * (this.SF_VatPrcnt / 100), EnumConfig.FieldType.Sum);
        }

        /// <summary>
        /// 获取折扣率
        /// </summary>
        /// <returns></returns>
        private decimal GetDiscount()
        {
            // Dcount is stored as a percentage, so 90 becomes 0.9. Every caller reaches this only
            // when Dcount is nonzero.
            return  this.Dcount / 100;
        }
        /// <summary>
        /// 修改收款金额
        /// 应收/应付余额不小于0时
        /// 	1、无来源单据时 应收/应付余额 = 已收款金额
        /// 	2、已收款金额 > 应收/应付余额时 已收款金额 = 应收/应付余额
        /// 应收/应付余额小于0时
        /// 	已收款金额 < 应收/应付余额时 已收款金额 = 应收/应付余额
        /// 如果是按单据计税且折扣为0
        /// 	折扣前不含税金额 = 按单据分摊计算
        /// 	税额 = 已收款金额 - 折扣前不含税金额
        /// 	折扣前含税金额 = 已收款金额
        /// 	折扣金额 = 0
        /// 如果是按行计税
        /// 	税额 = 用已收款金额、税率计算
        /// 	折扣前不含税金额 = (已收款金额 - 税额) / 折扣
        /// 	折扣金额 = 折扣前不含税金额 * (1 - 折扣)
        /// 	折扣前含税金额 = 已收款金额 + 折扣金额
        /// </summary>
        public void ModifySumApplied()
        {
            // Works from the SF_SumApplied already set on the object. In by-document mode with a
            // nonzero Dcount, only the balance rules below change anything.
            this._isChanged = true;
            //应收草稿单 与 退回时 考虑UI
            if (this.SF_ExpiredSum >= 0) 
            {
                // With a nonnegative balance and no base document, the balance is reset to the
                // applied amount, so the cap never applies. With a base document, the applied
                // amount is capped at the balance.
                if (this.BaseEntry == 0)
                {
                    this.SF_ExpiredSum = this.SF_SumApplied;
                }
                else if (this.SF_SumApplied > this.SF_ExpiredSum)
                {
                    this.SF_SumApplied = this.SF_ExpiredSum;
                }
            }
            //应付单据 沿用应收的业务逻辑
            else
            {
                // A negative balance acts as a floor: an applied amount of −80 against a balance
                // of −50 becomes −50.
                if (this.SF_SumApplied < this.SF_ExpiredSum)
                {
                    this.SF_SumApplied = this.SF_ExpiredSum;
                }
            }
            //按单据计税
            if (this.DocMaster.ByDocument)
            {
                //折扣为0时
                if (this.Dcount == 0)
                {
                    //折扣前不含税金额
                    this.SF_BfNetDcnt = this.GetDocumentNetSum(this.BaseEntry, this.BaseType, this.SF_SumApplied);
                    //税额 = 已收款金额 - 折扣前不含税金额
                    this.SF_VatApplied = this.SF_SumApplied - this.SF_BfNetDcnt;
                    //折扣前含税金额 = 已收款金额
                    this.SF_BfDcntSum = this.SF_SumApplied;
                    //折扣金额为0
                    this.SF_DcntSum = 0;
                }
            }
            //按行计税
            else
            {
                //税额 = 用已收款金额、税率计算
                this.SF_VatApplied = this.DocMaster.Round(this.SF_SumApplied / (1 + this.SF_VatPrcnt / 100) * (this.SF_VatPrcnt / 100), EnumConfig.FieldType.Sum);
                // Without a discount, the gross equals the applied amount and the net is the
                // applied amount minus tax. Otherwise the net after discount is scaled back by
                // GetDiscount. For example, 113 at 13% with Dcount 90 gives tax 13, net 100 / 0.9
                // ≈ 111.11, discount ≈ 11.11 and gross ≈ 124.11.
                if (this.Dcount == 0)
                {
                    //折扣前含税
                    this.SF_BfDcntSum = this.SF_SumApplied;
                    //折扣前不含税金额
                    this.SF_BfNetDcnt = this.SF_SumApplied - this.SF_VatApplied;
                    //折扣金额
                    this.SF_DcntSum = 0;
                }
                else
                {
                    //折扣前不含税金额 = 折扣后不含税金额 / 折扣
                    this.SF_BfNetDcnt = this.DocMaster.Round((this.SF_SumApplied-this.SF_VatApplied)/ this.GetDiscount(), EnumConfig.FieldType.Sum);
                    //折扣金额
                    this.SF_DcntSum = this.DocMaster.Round(this.SF_BfNetDcnt * (1 - this.GetDiscount()), EnumConfig.FieldType.Sum);
                    //折扣前含税金额 = 折扣后含税金额 + 折扣金额
                    this.SF_BfDcntSum = this.SF_SumApplied + this.SF_DcntSum;
                }
            }

        }

       

    }
}
