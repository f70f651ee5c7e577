/*
 * Keeps a document's header totals (tax, expenses, discount, document total, rounding adjustment,
 * down payment) in step with its lines in three currencies: local, system and document
 * (business-partner) currency. The constructor reads the first row of the master table into
 * properties and wraps each non-deleted detail and expense row in an object that holds a reference
 * back to this calculator. Each ModifyLine* entry point finds the wrapper for the edited row, lets
 * it recompute, and then calls AcceptChanged. AcceptChanged commits the lines, recomputes the
 * totals through CalcDocTotal and writes every header field back to the master row. CurSource and
 * DocSourceCurrency choose which currency's amount is taken as given and which are converted from
 * it. Gross-price mode derives totals from tax-inclusive line amounts and reconciles rounding
 * differences across lines.
 */
using Newtonsoft.Json;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.Document;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TORNERIA.EntityModel.CalcDocument
{
    /// <summary>
    /// 根据币种总计单据数据
    /// 参照类：SAPbobsCOM.Documents.CalculateDocTotal
    /// </summary>
    public class DocumentCalculate
    {
        #region 单据总计字段
        /// <summary>
        /// 单据汇率
        /// </summary>
        public decimal DocRate { get; set; } = 0m;
        /// <summary>
        /// 系统汇率
        /// </summary>
        public decimal SysRate { get; set; } = 0m;
        /// <summary>
        /// 单据币种
        /// </summary>
        public string DocCur { get; set; }
        /// <summary>
        /// 折扣前总额
        /// </summary>
        protected decimal SF_BefDiscTotal { get; set; }
        /// <summary>
        /// 明细行税金总和
        /// </summary>
        protected decimal VatSum { get; set; } = 0m;
        /// <summary>
        /// 明细行外币税金总和
        /// </summary>
        protected decimal VatSumFC { get; set; } = 0m;
        /// <summary>
        /// 明细行本币税金总和
        /// </summary>
        protected decimal VatSumSy { get; set; } = 0m;
        /// <summary>
        /// 费用行总金额
        /// </summary>
        protected decimal TotalExpns { get; set; } = 0m;
        /// <summary>
        /// 费用行外币总金额
        /// </summary>
        protected decimal TotalExpFC { get; set; } = 0m;
        /// <summary>
        /// 费用行本币总金额
        /// </summary>
        protected decimal TotalExpSC { get; set; } = 0m;
        /// <summary>
        /// 折扣百分比
        /// </summary>
        public decimal DiscPrcnt { get; set; } = 0m;
        /// <summary>
        /// 折扣总额
        /// </summary>
        protected decimal DiscSum { get; set; } = 0m;
        /// <summary>
        /// 折扣外币总额
        /// </summary>
        protected decimal DiscSumFC { get; set; } = 0m;
        /// <summary>
        /// 折扣本币总额
        /// </summary>
        protected decimal DiscSumSy { get; set; } = 0m;
        /// <summary>
        /// 单据总金额
        /// </summary>
        protected decimal DocTotal { get; set; } = 0m;
        /// <summary>
        /// 单据金额
        /// </summary>
        protected decimal DocTotalFC { get; set; } = 0m;
        /// <summary>
        /// 单据金额
        /// </summary>
        protected decimal DocTotalSy { get; set; } = 0m;
        /// <summary>
        /// 凭证调整金额
        /// </summary>
        protected decimal RoundDif { get; set; } = 0m;
        /// <summary>
        /// 凭证调整外币金额
        /// </summary>
        protected decimal RoundDifFC { get; set; } = 0m;
        /// <summary>
        /// 凭证本币调整金额
        /// </summary>
        protected decimal RoundDifSy { get; set; } = 0m;
        /// <summary>
        /// 预付百分比
        /// </summary>
        protected decimal DpmPrcnt { get; set; } = 0m;
        /// <summary>
        /// 预付金额
        /// </summary>
        protected decimal DpmAmnt { get; set; } = 0m;
        /// <summary>
        /// 预付外币金额
        /// </summary>
        protected decimal DpmAmntFC { get; set; } = 0m;
        /// <summary>
        /// 预付本币金额
        /// </summary>
        protected decimal DpmAmntSC { get; set; } = 0m;
        /// <summary>
        /// 预付税金
        /// </summary>
        protected decimal DpmVat { get; set; } = 0m;
        /// <summary>
        /// 预付外币税金
        /// </summary>
        protected decimal DpmVatFc { get; set; } = 0m;
        /// <summary>
        /// 预付本币税金
        /// </summary>
        protected decimal DpmVatSC { get; set; } = 0m;

        /// <summary>
        /// 总计币种来源字段
        /// </summary>
        public string CurSource { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// Cached amount-field helper. It is either supplied to the constructor or built lazily by
        /// SumField on first use.
        /// </summary>
        private DocumentSumField _docSumField = null;
        /// <summary>
        /// DocContextParam is assigned before InitPropertyValue runs because that method reads
        /// LocalCurr and SysCurrRate from it, and Round goes through it. PriceMode is set before
        /// the line wrappers are built, so a wrapper that reads it while being constructed sees the
        /// document's mode.
        /// </summary>
        public DocumentCalculate(DataSet dsSource, FormInfo fi, DocContextParamModel calcContext, DocumentSumField docSumField = null)
        {
            FormInfo = fi;
            // Guarantees a non-null tax-group dictionary, so the TryGetValue calls in
            // GetVatGroupRate and ModifyLineVatGroup do not need null checks. The caller's context
            // object is changed in place.
            if (calcContext.VatGroup == null)
            {
                calcContext.VatGroup = new Dictionary<string, VatGroupModel>();
            }
            DocContextParam = calcContext;
            if (docSumField != null)
            {
                _docSumField = docSumField;
            }
            // Only the first row of the master table is treated as the document header. When there
            // is no row, MasterRow stays null and AcceptChanged later writes nothing.
            DataTable dtMaster = dsSource.Tables[fi.MasterTable];
            if (dtMaster != null && dtMaster.Rows.Count > 0)
            {
                MasterRow = dtMaster.Rows[0];
            }
            // When MasterRow is null, InitPropertyValue returns at once and every header property
            // keeps its default. DocRate and SysRate then stay 0 rather than falling back to 1.
            InitPropertyValue(MasterRow);
            //单据外币是否需要写入金额
            IsWriteFc = DocCur != calcContext.LocalCurr;
            // IsWriteFc uses a case-sensitive string inequality. With DocCur "USD" and LocalCurr
            // "CNY" it is true, and the foreign-currency amounts are computed instead of being
            // forced to zero.
            Details = new List<DocumentDetail>();
            Expenses = new List<DocumentExpense>();
            if (dtMaster.Rows.Count > 0)
            {
                // The mode letter is upper-cased first, so "g" and "G" both select GrossPrice. An
                // empty value or any other letter, such as "X", selects UnitPrice.
                string _priceMode = DataSetHelper.GetRowFieldValue<string>(dtMaster, "PriceMode", 0);
                _priceMode = _priceMode?.ToUpper();
                if (string.IsNullOrEmpty(_priceMode))
                {
                    PriceMode = PriceModeType.UnitPrice;
                }
                else
                {
                    PriceMode = _priceMode == "G" ? PriceModeType.GrossPrice : PriceModeType.UnitPrice;
                }
            }
            DataTable dtDetail = dsSource.Tables[fi.DetailTable];
            if (dtDetail != null)
            {
                foreach (DataRow dr in dtDetail.Rows)
                {
                    // Deleted rows are skipped because reading the current values of a DataRow in
                    // the Deleted state throws. It also keeps removed lines out of every sum.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        Details.Add(new DocumentDetail(this, dr));
                    }
                }
            }
            DataTable dtExpense = dsSource.Tables[fi.ExpensesTable];
            if (dtExpense != null)
            {
                foreach (DataRow dr in dtExpense.Rows)
                {
                    // Expense rows follow the same rule as detail rows: deleted rows get no
                    // wrapper and so never count towards TotalExpns.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        Expenses.Add(new DocumentExpense(this, dr));
                    }
                }
            }
        }

        /// <summary>
        /// 初始化总计类所需属性值
        /// </summary>
        /// <param name="dr"></param>
        private void InitPropertyValue(DataRow dr)
        {
            // On a null or deleted row nothing is reread. When called from RefreshData, every
            // property keeps its last value.
            if (dr == null || dr.RowState == DataRowState.Deleted)
            {
                return;
            }
            DocCur = DataSetHelper.GetFieldValue<string>(dr, "DocCur");
            // A zero document rate is replaced by 1, so the later divisions by DocRate (local
            // amount / DocRate = document-currency amount) never divide by zero.
            DocRate = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DocRate"), FieldType.Rate);
            if (DocRate == 0)
            {
                DocRate = 1m;
            }
            // The system rate has a fallback chain: first the row value, then the context's
            // SysCurrRate, then 1. A document with no stored rate therefore still converts; for
            // example, a context rate of 7 turns a local 70 into a system 10.
            SysRate = Round(DataSetHelper.GetFieldValue<decimal>(dr, "SysRate"), FieldType.Rate);
            if (SysRate == 0m)
            {
                SysRate = DocContextParam.SysCurrRate;
            }
            if (SysRate == 0m)
            {
                SysRate = 1m;
            }
            // SF_BefDiscTotal is an optional column. When it is absent, the property keeps its
            // previous value, and AcceptChanged likewise skips writing it.
            if (dr.Table.Columns.Contains("SF_BefDiscTotal"))
            {
                SF_BefDiscTotal = Round(DataSetHelper.GetFieldValue<decimal>(dr, "SF_BefDiscTotal"), FieldType.Sum);
            }
            VatSum = Round(DataSetHelper.GetFieldValue<decimal>(dr, "VatSum"), FieldType.Sum);
            VatSumFC = Round(DataSetHelper.GetFieldValue<decimal>(dr, "VatSumFC"), FieldType.Sum);
            VatSumSy = Round(DataSetHelper.GetFieldValue<decimal>(dr, "VatSumSy"), FieldType.Sum);
            TotalExpns = Round(DataSetHelper.GetFieldValue<decimal>(dr, "TotalExpns"), FieldType.Rate);
            TotalExpFC = Round(DataSetHelper.GetFieldValue<decimal>(dr, "TotalExpFC"), FieldType.Sum);
            TotalExpSC = Round(DataSetHelper.GetFieldValue<decimal>(dr, "TotalExpSC"), FieldType.Sum);
            DiscPrcnt = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DiscPrcnt"), FieldType.Percent);
            DiscSum = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DiscSum"), FieldType.Sum);
            DiscSumFC = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DiscSumFC"), FieldType.Sum);
            DiscSumSy = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DiscSumSy"), FieldType.Sum);
            DocTotal = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DocTotal"), FieldType.Sum);
            DocTotalFC = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DocTotalFC"), FieldType.Sum);
            DocTotalSy = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DocTotalSy"), FieldType.Sum);
            RoundDif = Round(DataSetHelper.GetFieldValue<decimal>(dr, "RoundDif"), FieldType.Sum);
            RoundDifFC = Round(DataSetHelper.GetFieldValue<decimal>(dr, "RoundDifFC"), FieldType.Sum);
            RoundDifSy = Round(DataSetHelper.GetFieldValue<decimal>(dr, "RoundDifSy"), FieldType.Sum);
            // A zero down-payment percentage is read as 100, so the down payment defaults to the
            // whole line amount.
            DpmPrcnt = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DpmPrcnt"), FieldType.Percent);
            if (DpmPrcnt == 0m)
            {
                DpmPrcnt = 100m;
            }
            DpmAmnt = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DpmAmnt"), FieldType.Sum);
            DpmAmntFC = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DpmAmntFC"), FieldType.Sum);
            DpmAmntSC = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DpmAmntSC"), FieldType.Sum);
            DpmVat = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DpmVat"), FieldType.Sum);
            DpmVatFc = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DpmVatFc"), FieldType.Sum);
            DpmVatSC = Round(DataSetHelper.GetFieldValue<decimal>(dr, "DpmVatSC"), FieldType.Sum);
            // CurSource is upper-cased and defaults to "L". "L" maps to Local and "S" to System.
            // Any other value, such as "C", maps to Local when DocCur equals LocalCurr
            // (case-sensitive) and to BPCurrency otherwise. CurSource itself keeps the raw letter,
            // which GetDetailLineTotalSum and GetDetailLineGTotalSum switch on.
            CurSource = DataSetHelper.GetFieldValue<string>(dr, "CurSource")?.ToUpper();
            if (string.IsNullOrEmpty(CurSource))
            {
                CurSource = "L";
            }
            if (CurSource == "L")
            {
                DocSourceCurrency = DocSourceCurrencyType.Local;
                return;
            }
            if (CurSource == "S")
            {
                DocSourceCurrency = DocSourceCurrencyType.System;
                return;
            }
            if (DocCur == DocContextParam.LocalCurr)
            {
                DocSourceCurrency = DocSourceCurrencyType.Local;
            }
            else
            {
                DocSourceCurrency = DocSourceCurrencyType.BPCurrency;
            }
        }
        /// <summary>
        /// 单据数据
        /// </summary>
        protected DataRow MasterRow { get; }
        /// <summary>
        /// 模块配置标识
        /// </summary>
        public FormInfo FormInfo { get; }
        /// <summary>
        /// 环境计算参数
        /// </summary>
        public DocContextParamModel DocContextParam { get; }
        /// <summary>
        /// 获取税组的税率
        /// </summary>
        /// <param name="vatGroup"></param>
        /// <returns></returns>
        public decimal GetVatGroupRate(string vatGroup)
        {
            // The lookup key is upper-cased, so the match only succeeds for groups stored under
            // upper-case keys. An empty or unknown group yields a rate of zero.
            if (string.IsNullOrEmpty(vatGroup))
            {
                return decimal.Zero;
            }
            if (DocContextParam.VatGroup.TryGetValue(vatGroup.ToUpper(), out VatGroupModel vatModel))
            {
                return vatModel.GetRate();
            }
            return decimal.Zero;
        }
        /// <summary>
        /// 刷新单据行的总金额等字段
        /// </summary>
        public void RefreshData()
        {
            // Rereads every header property from the master row, including the rates and
            // DocSourceCurrency. It does not touch the line wrappers or recompute any totals.
            InitPropertyValue(MasterRow);
        }
        /// <summary>
        /// 根据当前的行数据重新刷新单据总计类属性
        /// </summary>
        /// <param name="row"></param>
        public void RefreshDetailData(DataRow row)
        {
            // Rows are matched by DataRow reference, so the caller must pass the same row object
            // that was wrapped at construction. A row added to the table afterwards has no wrapper
            // and is ignored. No header totals are recalculated here.
            DocumentDetail docDetail = Details.FirstOrDefault(c => c.DetailRow == row);
            if (docDetail != null)
            {
                docDetail.RefreshData();
            }
        }
        /// <summary>
        /// 单据明细集合
        /// </summary>
        public List<DocumentDetail> Details { get; }
        /// <summary>
        /// 费用明细集合
        /// </summary>
        public List<DocumentExpense> Expenses { get; set; }
        /// <summary>
        /// 舍入方法
        /// </summary>
        /// <param name="dec"></param>
        /// <returns></returns>
        public decimal Round(decimal dec, FieldType fieldType)
        {
            // Every header amount is rounded through the context using the field type's precision,
            // and MidpointRounding.ToEven is requested. With two decimals, 2.345 therefore goes to
            // 2.34. The discount amounts in CalcDocTotal instead pass AwayFromZero.
            return DocContextParam.Round(dec, fieldType, MidpointRounding.ToEven);
        }
        /// <summary>
        /// 价格处理方式
        /// </summary>
        public PriceModeType PriceMode { get; }

        /// <summary>
        /// 单据是否输出外币金额
        /// </summary>
        public bool IsWriteFc { get; }
        #endregion

        /// <summary>
        /// 修改单行的数量
        /// </summary>
        /// <param name="row"></param>
        public void ModifyLineQuantity(DataRow row)
        {
            // Even when the row has no wrapper, AcceptChanged still runs, so the header totals are
            // recomputed from the lines that are known.
            DocumentDetail docDetail = Details.FirstOrDefault(c => c.DetailRow == row);
            if (docDetail != null)
            {
                docDetail.ModifyQuantity();
            }
            AcceptChanged();
        }
        /// <summary>
        /// 修改单行的价格
        /// </summary>
        /// <param name="row"></param>
        public void ModifyLinePrice(DataRow row)
        {
            // A price edit is routed by document mode. In UnitPrice mode the line recomputes from
            // its net price. In GrossPrice mode it recomputes from the tax-inclusive price via
            // ModifyGrossPrice(false).
            if (PriceMode == PriceModeType.UnitPrice)
            {
                DocumentDetail docDetail = Details.FirstOrDefault(c => c.DetailRow == row);
                if (docDetail != null)
                {
                    docDetail.ModifyPrice();
                }
            }
            else
            {
                DocumentDetail docDetail = Details.FirstOrDefault(c => c.DetailRow == row);
                if (docDetail != null)
                {
                    docDetail.ModifyGrossPrice(false);
                }
            }
            AcceptChanged();
        }

        /// <summary>
        /// 修改单行折扣
        /// </summary>
        /// <param name="row"></param>
        public void ModifyLineDiscPrcnt(DataRow row)
        {
            DocumentDetail docDetail = Details.FirstOrDefault(c => c.DetailRow == row);
            if (docDetail != null)
            {
                docDetail.ModifyDiscPrcnt();
            }
            AcceptChanged();
        }
        /// <summary>
        /// 修改行税组
        /// </summary>
        /// <param name="row"></param>
        public void ModifyLineVatGroup(DataRow row)
        {
            // VatPrcnt is written into the row before the wrapper's ModifyVatGroup runs, so the
            // line works from the new group's rate. A DBNull group converts to an empty string,
            // and an unknown group finds no entry; either way VatPrcnt keeps its previous value.
            if (DocContextParam.VatGroup.TryGetValue(row["VatGroup"].ToString().ToUpper(), out VatGroupModel vatModel))
            {
                row["VatPrcnt"] = vatModel.GetRate();
            }
            DocumentDetail docDetail = Details.FirstOrDefault(c => c.DetailRow == row);
            if (docDetail != null)
            {
                docDetail.ModifyVatGroup();
            }
            AcceptChanged();
        }

        /// <summary>
        /// 修改行价格
        /// </summary>
        /// <param name="row"></param>
        public void ModifyLineTotal(DataRow row)
        {
            // A line-total edit lets the wrapper work back from the amount it was given, after
            // which the header is recomputed.
            DocumentDetail docDetail = Details.FirstOrDefault(c => c.DetailRow == row);
            if (docDetail != null)
            {
                docDetail.ModifyLineTotal();
            }
            AcceptChanged();
        }
        /// <summary>
        /// 修改行含税价
        /// </summary>
        /// <param name="row"></param>
        public void ModifyLineGTotal(DataRow row)
        {
            // This is the gross counterpart of ModifyLineTotal: the wrapper works from the
            // tax-inclusive line total before the header is recomputed.
            DocumentDetail docDetail = Details.FirstOrDefault(c => c.DetailRow == row);
            if (docDetail != null)
            {
                docDetail.ModifyGTotal();
            }
            AcceptChanged();
        }

        /// <summary>
        /// 修改行币种
        /// </summary>
        /// <param name="row"></param>
        public void ModifyLineCurrency(DataRow row)
        {
            // The wrapper re-derives its amounts in the other currencies. The same call is applied
            // to every line by ModifyDiscPrcnt, ModifyDocTotal and Refresh(false).
            DocumentDetail docDetail = Details.FirstOrDefault(c => c.DetailRow == row);
            if (docDetail != null)
            {
                docDetail.ModifyCurrency();
            }
            AcceptChanged();
        }

        /// <summary>
        /// 修改行税金
        /// </summary>
        /// <param name="row"></param>
        public void ModifyLineVatSum(DataRow row)
        {
            // A manually edited line tax is recomputed by the wrapper, and the header VatSum is
            // then re-summed from all lines in CalcDocTotal.
            DocumentDetail docDetail = Details.FirstOrDefault(c => c.DetailRow == row);
            if (docDetail != null)
            {
                docDetail.ModifyVatSum();
            }
            AcceptChanged();
        }

        /// <summary>
        /// 接受修改，并重新计算相关数据总买额
        /// </summary>
        /// <param name="isCaclTotal"></param>
        public void AcceptChanged(bool isCaclTotal = true)
        {
            // With no header row nothing happens at all: lines and expenses are not committed, and
            // no totals are computed.
            if (MasterRow == null)
                return;
            // Expenses and lines are committed before CalcDocTotal runs, because the totals are
            // summed from the wrappers' values.
            Expenses?.ForEach(c => c.AccpteChanged());
            Details?.ForEach(c => c.AccpteChanged());
            // ModifyDocTotal passes false here because it has already run CalcDocTotal(true).
            // Recomputing with the default would rebuild DocTotal from the lines and discard the
            // total the user typed.
            if (isCaclTotal)
            {
                CalcDocTotal();
            }
            // BeginEdit and EndEdit group the header writes into one row edit, so row-level change
            // notification and constraint checks happen once, at EndEdit, rather than after each
            // column.
            MasterRow.BeginEdit();
            MasterRow["SysRate"] = SysRate;
            MasterRow["DocRate"] = DocRate;
            if (MasterRow.Table.Columns.Contains("SF_BefDiscTotal"))
            {
                MasterRow["SF_BefDiscTotal"] = SF_BefDiscTotal;
            }
            MasterRow["VatSum"] = VatSum;
            MasterRow["VatSumFC"] = VatSumFC;
            MasterRow["VatSumSy"] = VatSumSy;
            MasterRow["TotalExpns"] = TotalExpns;
            MasterRow["TotalExpFC"] = TotalExpFC;
            MasterRow["TotalExpSC"] = TotalExpSC;
            MasterRow["DiscPrcnt"] = DiscPrcnt;
            MasterRow["DiscSum"] = DiscSum;
            MasterRow["DiscSumFC"] = DiscSumFC;
            MasterRow["DiscSumSy"] = DiscSumSy;
            MasterRow["DocTotal"] = DocTotal;
            MasterRow["DocTotalFC"] = DocTotalFC;
            MasterRow["DocTotalSy"] = DocTotalSy;
            MasterRow["RoundDif"] = RoundDif;
            MasterRow["RoundDifFC"] = RoundDifFC;
            MasterRow["RoundDifSy"] = RoundDifSy;
            MasterRow["DpmPrcnt"] = DpmPrcnt;
            MasterRow["DpmAmnt"] = DpmAmnt;
            MasterRow["DpmAmntFC"] = DpmAmntFC;
            MasterRow["DpmAmntSC"] = DpmAmntSC;
            MasterRow["DpmVat"] = DpmVat;
            MasterRow["DpmVatFc"] = DpmVatFc;
            MasterRow["DpmVatSC"] = DpmVatSC;
            MasterRow.EndEdit();
        }

        /// <summary>
        /// 获取折扣百分比
        /// </summary>
        /// <returns></returns>
        private decimal GetDiscount()
        {
            // Converts the header percentage to a fraction. For example, DiscPrcnt 5 gives 0.05,
            // which CalcDocTotal applies as the (1 - disc) factor or as the discount multiplier.
            return DiscPrcnt / 100;
        }
        /// <summary>
        /// 修改单据折扣行百分比
        /// </summary>
        public void ModifyDiscPrcnt()
        {
            // A new header discount percentage invalidates any manual rounding adjustment, so all
            // three are cleared. Each line then re-derives its currency amounts, and AcceptChanged
            // applies the new percentage through GetDiscount.
            RoundDif = decimal.Zero;
            RoundDifFC = decimal.Zero;
            RoundDifSy = decimal.Zero;
            Details?.ForEach((c) => c.ModifyCurrency());
            AcceptChanged();
        }

        /// <summary>
        /// 当单据为单价模式修改折扣金额时，需要修改行明细价格信息，计算折扣信息
        /// </summary>
        public void ModifyDiscountSum()
        {
            //含税模式则不能单独修改
            if (PriceMode == PriceModeType.GrossPrice)
            {
                // In gross mode the discount amount cannot be edited directly, so the call changes
                // nothing and does not even recompute.
                return;
            }
            // Rounding adjustments are cleared, the percentage is derived from the amount typed in
            // the source currency, and that amount is converted to the other currencies.
            RoundDif = decimal.Zero;
            RoundDifFC = decimal.Zero;
            RoundDifSy = decimal.Zero;
            //电子币情形
            if (DocSourceCurrency == DocSourceCurrencyType.Local)
            {
                // For example, lines with LineTotal summing to 1000 and a typed DiscSum of 50 give
                // DiscPrcnt 5. With SysRate 7, DiscSumSy becomes 7.14. When the line sum is zero,
                // the previous percentage is kept so nothing is divided by zero.
                SF_BefDiscTotal = Round(Details.Sum(c => c.LineTotal), FieldType.Sum);
                //折扣百分比
                DiscPrcnt = SF_BefDiscTotal == decimal.Zero ? DiscPrcnt : Round(DiscSum / SF_BefDiscTotal * 100m, FieldType.Rate);
                //本位币金额
                DiscSumSy = Round(DiscSum / SysRate, FieldType.Sum);
                //外币金额
                DiscSumFC = IsWriteFc ? Round(DiscSum / DocRate, FieldType.Sum) : decimal.Zero;
            }
            //外币方式1
            else if (DocSourceCurrency == DocSourceCurrencyType.System)
            {
                // The system-currency source works from TotalSumSy and DiscSumSy. For example,
                // DiscSumSy 10 with SysRate 7 gives a DiscSum of 70, and with DocRate 7 a
                // DiscSumFC of 10.
                SF_BefDiscTotal = Round(Details.Sum(c => c.TotalSumSy), FieldType.Sum);
                //折扣百分比
                DiscPrcnt = SF_BefDiscTotal == decimal.Zero ? DiscPrcnt : Round(DiscSumSy / SF_BefDiscTotal * 100m, FieldType.Rate);
                //电子币金额
                DiscSum = Round(DiscSumSy * SysRate, FieldType.Sum);
                //外币金额
                DiscSumFC = IsWriteFc ? Round(DiscSumSy * SysRate / DocRate, FieldType.Sum) : decimal.Zero;
            }
            //外币方式2
            else
            {
                // The business-partner currency source works from TotalFrgn and DiscSumFC.
                // DiscSumFC itself is kept as typed, and the local and system amounts are
                // converted from it through DocRate.
                SF_BefDiscTotal = Round(Details.Sum(c => c.TotalFrgn), FieldType.Sum);
                //折扣百分比
                DiscPrcnt = SF_BefDiscTotal == decimal.Zero ? DiscPrcnt : Round(DiscSumFC / SF_BefDiscTotal * 100m, FieldType.Rate);
                //电子币金额
                DiscSum = Round(DiscSumFC * DocRate, FieldType.Sum);
                //本位币金额
                DiscSumSy = Round(DiscSumFC * DocRate / SysRate, FieldType.Sum);
            }
            // Each line reruns its tax-group recalculation before the totals are summed. In
            // UnitPrice mode, the CalcDocTotal inside AcceptChanged then recomputes DiscSum from
            // the derived percentage. With lines summing to 1000 at 5%, that again gives 50.
            Details?.ForEach(c => c.ModifyVatGroup());
            AcceptChanged();
        }
        /// <summary>
        /// 单据的来源验证字段
        /// </summary>
        public DocSourceCurrencyType DocSourceCurrency { get; private set; }
        /// <summary>
        ///  修改单据级别凭证调整
        /// </summary>
        public void ModifyRoundDifSum()
        {
            // Keeps the adjustment typed in the source currency and converts it to the others. For
            // example, a Local RoundDif of 0.07 with SysRate 7 gives a RoundDifSy of 0.01.
            // AcceptChanged then adds the adjustments into the document totals.
            if (DocSourceCurrency == DocSourceCurrencyType.Local)
            {
                RoundDifSy = Round(RoundDif / SysRate, FieldType.Sum);
                RoundDifFC = IsWriteFc ? Round(RoundDif / DocRate, FieldType.Sum) : decimal.Zero;
            }
            //外币方式1
            else if (DocSourceCurrency == DocSourceCurrencyType.System)
            {
                // When the source is the system currency, the local adjustment is the system value
                // times SysRate. The document-currency value is that local amount divided by
                // DocRate, or zero when IsWriteFc is false.
                RoundDif = Round(RoundDifSy * SysRate, FieldType.Sum);
                RoundDifFC = IsWriteFc ? Round(RoundDifSy * SysRate / DocRate, FieldType.Sum) : decimal.Zero;
            }
            //外币方式2
            else
            {
                // When the source is the business-partner currency, RoundDifFC stays as typed, and
                // only the local and system adjustments are derived from it.
                RoundDif = Round(RoundDifFC * DocRate, FieldType.Sum);
                RoundDifSy = Round(RoundDifFC * DocRate / SysRate, FieldType.Sum);
            }
            AcceptChanged();
        }
        /// <summary>
        /// 计算单据总金额
        /// </summary>
        /// <param name="isModifySelf">是否手动修改了相应的金额字段</param>
        private void CalcDocTotal(bool isModifySelf = false)
        {
            // For down-payment forms, the amounts are the undiscounted, untaxed line totals times
            // the percentage. For example, lines summing to 2000 at DpmPrcnt 30 give a DpmAmnt of
            // 600.
            if (FormInfo.IsPrePayment)
            {
                //预付百分比赋值特殊处理
                if (DpmPrcnt == decimal.Zero)
                {
                    DpmPrcnt = 100m;
                }
                //本币
                DpmAmnt = Round(Details.Sum(c => c.LineTotal) * DpmPrcnt / 100m, FieldType.Sum);
                //外币
                DpmAmntFC = Round(Details.Sum(c => c.TotalFrgn) * DpmPrcnt / 100m, FieldType.Sum);
                // 统一语言本币
                DpmAmntSC = Round(Details.Sum(c => c.TotalSumSy) * DpmPrcnt / 100m, FieldType.Sum);
            }
            decimal disc = GetDiscount();
            // Header tax and expense totals are always re-summed from the wrappers, so any value
            // typed into these header fields is overwritten on each calculation.
            VatSum = Round(Details.Sum(c => c.VatSum), FieldType.Sum);
            VatSumFC = Round(Details.Sum(c => c.VatSumFrgn), FieldType.Sum);
            // 统一语言本币
            VatSumSy = Round(Details.Sum(c => c.VatSumSy), FieldType.Sum);
            TotalExpns = Round(Expenses.Sum(c => c.LineTotal), FieldType.Sum);
            TotalExpFC = Round(Expenses.Sum(c => c.TotalFrgn), FieldType.Sum);
            // 统一语言本币
            TotalExpSC = Round(Expenses.Sum(c => c.TotalSumSy), FieldType.Sum);
            //当含税模式时，整个单据总金额无法修改，通过指定折扣百分比和折扣金额的方式来实现的
            //折扣总额必须是实际折扣的总行数，否则在客户端计算的值与服务器不一致的话则会报错
            if (PriceMode == PriceModeType.GrossPrice)
            {
                // When isModifySelf is true, the totals that CalcDisoucnt already set are left
                // alone. Otherwise they are rebuilt from gross line totals. For example, gross
                // lines of 1130 at 10% give 1017 plus RoundDif.
                if (!isModifySelf)
                {
                    DocTotal = Round(Details.Sum(c => c.GTotal) * (1 - disc), FieldType.Sum) + RoundDif;
                    DocTotalFC = Round(Details.Sum(c => c.GTotalFC) * (1 - disc), FieldType.Sum) + RoundDifFC;
                    DocTotalSy = Round(Details.Sum(c => c.GTotalSC) * (1 - disc), FieldType.Sum) + RoundDifSy;
                }
                // Discount amounts in gross mode are taken from the net line totals with
                // away-from-zero rounding. CheckDocTotal then reconciles the net lines with the
                // gross-based document total.
                DiscSum = DocContextParam.Round(Details.Sum(c => c.LineTotal) * disc, FieldType.Sum, MidpointRounding.AwayFromZero);
                DiscSumFC = DocContextParam.Round(Details.Sum(c => c.TotalFrgn) * disc, FieldType.Sum, MidpointRounding.AwayFromZero);
                DiscSumSy = DocContextParam.Round(Details.Sum(c => c.TotalSumSy) * disc, FieldType.Sum, MidpointRounding.AwayFromZero);
                CheckDocTotal();
            }
            else
            {
                decimal totalSum = Details.Sum(c => c.LineTotal);
                decimal totalSumSy = Details.Sum(c => c.TotalSumSy);
                decimal totalSumFC = Details.Sum(c => c.TotalFrgn);
                // The discount is rounded away from zero: 12.25 × 0.1 = 1.225 becomes 1.23 at two
                // decimals, where ToEven would give 1.22.
                DiscSum = DocContextParam.Round(totalSum * disc, FieldType.Sum, MidpointRounding.AwayFromZero);
                DiscSumFC = DocContextParam.Round(totalSumFC * disc, FieldType.Sum, MidpointRounding.AwayFromZero);
                DiscSumSy = DocContextParam.Round(totalSumSy * disc, FieldType.Sum, MidpointRounding.AwayFromZero);
                // When the user typed the document total, the discount in the source currency is
                // solved from it. For example, net lines of 1000, VatSum 130, no expenses or
                // adjustment, and a typed DocTotal of 1000 give DiscSum = 1000 - 1000 + 0 + 0 +
                // 130 = 130. The other currencies use the percentage-based discounts.
                if (isModifySelf)
                {
                    //本币情形
                    if (DocSourceCurrency == DocSourceCurrencyType.Local)
                    {
                        DiscSum = totalSum - DocTotal + TotalExpns + RoundDif + VatSum;
                        DocTotalFC = totalSumFC - DiscSumFC + TotalExpFC + RoundDifFC + VatSumFC;
                        DocTotalSy = totalSumSy - DiscSumSy + TotalExpSC + RoundDifSy + VatSumSy;
                    }
                    //本位币方式
                    else if (DocSourceCurrency == DocSourceCurrencyType.System)
                    {
                        DiscSumSy = totalSumSy - DocTotalSy + TotalExpSC + RoundDifSy + VatSumSy;
                        DocTotalFC = totalSumFC - DiscSumFC + TotalExpFC + RoundDifFC + VatSumFC;
                        DocTotal = totalSum - DiscSum + TotalExpns + RoundDif + VatSum;
                    }
                    //非内部币种
                    else
                    {
                        DiscSumFC = totalSumFC - DocTotalFC + TotalExpFC + RoundDifFC + VatSumFC;
                        DocTotal = totalSum - DiscSum + TotalExpns + RoundDif + VatSum;
                        DocTotalSy = totalSumSy - DiscSumSy + TotalExpSC + RoundDifSy + VatSumSy;
                    }
                }
                else
                {
                    // The normal total is net lines minus discount plus expenses, adjustment and
                    // tax. For example, 1000 - 50 + 20 + 0 + 130 = 1100.
                    DocTotal = totalSum - DiscSum + TotalExpns + RoundDif + VatSum;
                    DocTotalFC = totalSumFC - DiscSumFC + TotalExpFC + RoundDifFC + VatSumFC;
                    DocTotalSy = totalSumSy - DiscSumSy + TotalExpSC + RoundDifSy + VatSumSy;
                }
            }
            // 单据未折扣前总额等于单据明细行的行未折扣前总额之和
            SF_BefDiscTotal = GetDetailLineTotalSum();
        }
        /// <summary>
        /// 计算折扣金额，目前只支持折扣百分比这种情形
        /// </summary>
        private void CalcDisoucnt()
        {
            // Works backwards from a typed document total to the header discount percentage.
            // Rounding adjustments are cleared first so they do not skew the ratio.
            RoundDif = decimal.Zero;
            RoundDifFC = decimal.Zero;
            RoundDifSy = decimal.Zero;
            decimal beforeDisc;
            if (DocSourceCurrency == DocSourceCurrencyType.Local)
            {
                beforeDisc = DocTotal;
            }
            else if (DocSourceCurrency == DocSourceCurrencyType.System)
            {
                beforeDisc = DocTotalSy;
            }
            else
            {
                // The business-partner source reads DocTotal when the document currency is local,
                // compared case-insensitively, and DocTotalFC otherwise.
                bool isLocalCurr = string.Compare(DocCur, DocContextParam.LocalCurr, true) == 0;
                if (isLocalCurr)
                {
                    beforeDisc = DocTotal;
                }
                else
                {
                    beforeDisc = DocTotalFC;
                }
            }
            decimal docTotal = 0m;
            if (PriceMode == PriceModeType.GrossPrice)
            {
                // In gross mode the undiscounted total is simply the tax-inclusive line sum
                // selected by CurSource.
                docTotal = GetDetailLineGTotalSum();
            }
            else
            {
                decimal vatSum = 0m;
                decimal vatSumSy = 0m;
                decimal vatSumFC = 0m;
                foreach (DocumentDetail item in Details)
                {
                    // The line's own discount is applied, so a DiscPrcnt of 20 gives a factor of
                    // 0.8.
                    decimal disc = (100m - item.DiscPrcnt) / 100m;
                    // On service forms, a zero quantity is set to 1 on the wrapper itself, so a
                    // line priced with no quantity still counts once.
                    if (FormInfo.IsService && item.Quantity == decimal.Zero)
                    {
                        item.Quantity = decimal.One;
                    }
                    decimal total = Round(item.PriceBefDi * disc * item.Quantity, FieldType.Sum);
                    // Tax is recomputed per line from the price before discount. For example, a
                    // line total of 100 with Rate 7 and VatPrcnt 13 gives a local tax of 91, a
                    // system tax of 13 with SysRate 7, and a document-currency tax of 13 with
                    // DocRate 7.
                    vatSumFC += IsWriteFc ? Round(total * (item.VatPrcnt / 100m) * item.Rate / DocRate, FieldType.Sum) : decimal.Zero;
                    vatSum += Round(total * item.Rate * (item.VatPrcnt / 100m), FieldType.Sum);
                    vatSumSy += Round(total * item.Rate * (item.VatPrcnt / 100m) / SysRate, FieldType.Sum);
                }
                // The undiscounted total is the CurSource line sum plus the tax and expenses in
                // the currency chosen by DocSourceCurrency.
                if (DocSourceCurrency == DocSourceCurrencyType.Local)
                {
                    docTotal = GetDetailLineTotalSum() + vatSum + TotalExpns;
                }
                else if (DocSourceCurrency == DocSourceCurrencyType.System)
                {
                    docTotal = GetDetailLineTotalSum() + vatSumSy + TotalExpSC;
                }
                else
                {
                    docTotal = GetDetailLineTotalSum() + vatSumFC + TotalExpFC;
                }
            }
            // A zero undiscounted total would make the ratio below divide by zero, so the
            // percentage is left unchanged.
            if (docTotal == decimal.Zero)
            {
                return;
            }
            // The percentage is what is missing from the undiscounted total. For example, an
            // undiscounted 1130 and a typed 1017 give 100 - 90 = 10.
            DiscPrcnt = Round(100m - (beforeDisc / docTotal) * 100m, FieldType.Percent);
            if (PriceMode == PriceModeType.GrossPrice)
            {
                decimal decDisc = GetDiscount();
                if (DocSourceCurrency != DocSourceCurrencyType.Local)
                {
                    // In gross mode, the currencies other than the source are scaled from the line
                    // gross totals by the share left after DiscPrcnt as it stands here.
                    DocTotal = Round(Details.Sum(c => c.GTotal) * (1 - decDisc), FieldType.Sum);
                }
                if (DocSourceCurrency != DocSourceCurrencyType.BPCurrency)
                {
                    DocTotalFC = Round(Details.Sum(c => c.GTotalFC) * (1 - decDisc), FieldType.Sum);
                }
                if (DocSourceCurrency != DocSourceCurrencyType.System)
                {
                    DocTotalSy = Round(Details.Sum(c => c.GTotalSC) * (1 - decDisc), FieldType.Sum);
                }
            }
        }
        /// <summary>
        /// 预付百分比发生改变时，需要联动后续行
        /// </summary>
        public void ModifyDocTotal()
        {
            // Order matters here. First the percentage is derived from the typed total, then the
            // lines re-derive their currency amounts. CalcDocTotal(true) then keeps the typed
            // total and solves the discount from it, and AcceptChanged(false) writes the result
            // without recomputing over it.
            if (FormInfo.IsPrePayment)
            {
                //预付百分比赋值特殊处理
                if (DpmPrcnt == decimal.Zero)
                {
                    DpmPrcnt = 100m;
                }
            }
            CalcDisoucnt();
            Details?.ForEach((c) => c.ModifyCurrency());
            CalcDocTotal(true);
            AcceptChanged(false);
        }

        /// <summary>
        /// 获取明细行的行金额之和
        /// </summary>
        /// <returns></returns>
        public decimal GetDetailLineTotalSum()
        {
            // Chooses the line sum by the raw CurSource letter. "L" uses local amounts and "S"
            // uses system amounts. "C" uses local amounts when the document currency is local
            // (case-insensitive), otherwise document-currency amounts. Any other letter returns
            // zero.
            if (CurSource == "L")
            {
                return Details.Sum(c => c.LineTotal);
            }
            else if (CurSource == "S")
            {
                return Details.Sum(c => c.TotalSumSy);
            }
            else if (CurSource == "C")
            {
                bool isLocalCurr = string.Compare(DocCur, DocContextParam.LocalCurr, true) == 0;
                if (isLocalCurr)
                {
                    return Details.Sum(c => c.LineTotal);
                }
                else
                {
                    return Details.Sum(c => c.TotalFrgn);
                }
            }
            return decimal.Zero;
        }
        /// <summary>
        /// 获取明细行的含税总金额之和
        /// </summary>
        /// <returns></returns>
        public decimal GetDetailLineGTotalSum()
        {
            // Same selection as GetDetailLineTotalSum, applied to the tax-inclusive line totals.
            if (CurSource == "L")
            {
                return Details.Sum(c => c.GTotal);
            }
            else if (CurSource == "S")
            {
                return Details.Sum(c => c.GTotalSC);
            }
            else if (CurSource == "C")
            {
                bool isLocalCurr = string.Compare(DocCur, DocContextParam.LocalCurr, true) == 0;
                if (isLocalCurr)
                {
                    return Details.Sum(c => c.GTotal);
                }
                else
                {
                    return Details.Sum(c => c.GTotalFC);
                }
            }
            return decimal.Zero;
        }

        /// <summary>
        /// 货币金额处理逻辑重做时使用的方法
        /// </summary>
        public void Refresh(bool isBasePrice = false)
        {
            //根据行的价格模式挨行修改其它相关联的字段
            if (isBasePrice)
            {
                // With isBasePrice set, every line recomputes from its price, using the net or
                // gross variant according to PriceMode. Otherwise, each line only re-derives its
                // currency amounts. The header is recomputed afterwards either way.
                if (PriceMode == PriceModeType.UnitPrice)
                {
                    Details.ForEach(c => c.ModifyPrice());
                }
                else
                {
                    Details.ForEach((c) => c.ModifyGrossPrice(false));
                }
            }
            else
            {
                Details.ForEach((c) => c.ModifyCurrency());
            }
            AcceptChanged();
        }

        /// <summary>
        /// 金额字段计算工具
        /// </summary>
        public DocumentSumField SumField
        {
            get
            {
                // The helper is built from CurSource and DocCur as they stand on first access.
                // Later changes to these properties through RefreshData do not rebuild it.
                if (_docSumField == null)
                {
                    _docSumField = new DocumentSumField(CurSource, DocCur, DocContextParam.LocalCurr, DocContextParam.SysCurr);
                }
                return _docSumField;
            }
        }
        /// <summary>
        /// 获取金额最小单位
        /// </summary>
        private decimal GetSumMinValue()
        {
            // Returns the smallest amount step for the configured number of amount decimals, 0 to
            // 8. For example, SumDec 2 gives 0.01. Any other setting gives 1.
            switch (DocContextParam.SumDec)
            {
                case 0: return 1;
                case 1: return 0.1m;
                case 2: return 0.01m;
                case 3: return 0.001m;
                case 4: return 0.0001m;
                case 5: return 0.00001m;
                case 6: return 0.000001m;
                case 7: return 0.0000001m;
                case 8: return 0.00000001m;
                default: return 1m;
            }
        }
        /// <summary>
        /// 计算单据总金额和明细行总金额之间的差值
        /// 1)为1时则直接使用这个差值
        /// 2)大于1时则重新计算单据的折扣和凭证调整
        /// </summary>
        private void CheckDocTotal()
        {
            // Rebuilds the net line total that the header implies and compares it with the actual
            // line sum. For example, DocTotal 1017, VatSum 117.02 and DiscSum 100 imply 999.98.
            // Against lines of 1000.00 that gives a difference of 0.02, which is spread over the
            // lines.
            decimal decLineTotal = Details.Sum(c => c.LineTotal);
            decimal decLineTotalSy = Details.Sum(c => c.TotalSumSy);
            decimal decLineTotalCur = Details.Sum(c => c.TotalFrgn);
            decimal docTotalTemp = DocTotal - VatSum - RoundDif + DiscSum - TotalExpns;
            decimal diffSum = decLineTotal - docTotalTemp;
            // The lines are sorted once by local LineTotal, largest first. The same order is used
            // for the system and document-currency corrections.
            List<DocumentDetail> tempDetails = Details.OrderByDescending(c => c.LineTotal).ToList();
            if (diffSum != decimal.Zero)
            {
                // A negative difference means the lines fall short of the header, so the flag asks
                // for an addition. A positive one asks for a subtraction.
                DistributeDiffSum(diffSum, diffSum < 0, tempDetails, DocSourceCurrencyType.Local);
            }

            decimal docTotalSyTemp = DocTotalSy - VatSumSy - RoundDifSy + DiscSumSy - TotalExpSC;
            decimal diffSumSy = decLineTotalSy - docTotalSyTemp;
            if (diffSumSy != decimal.Zero)
            {
                DistributeDiffSum(diffSumSy, diffSumSy < 0, tempDetails, DocSourceCurrencyType.System);
            }
            decimal docTotalFCTemp = DocTotalFC - VatSumFC - RoundDifFC + DiscSumFC - TotalExpFC;
            decimal diffSumFC = decLineTotalCur - docTotalFCTemp;
            if (diffSumFC != decimal.Zero)
            {
                DistributeDiffSum(diffSumFC, diffSumFC < 0, tempDetails, DocSourceCurrencyType.BPCurrency);
            }
        }
        /// <summary>
        /// 分配行金额，不足时分配到每行上面
        /// </summary>
        /// <param name="decSum">差值</param>
        /// <param name="isAdd">要加还是减</param>
        /// <param name="listDetail">已按行降序排序</param>
        /// <param name="sourType">币种类型</param>
        private void DistributeDiffSum(decimal decSum, bool isAdd, List<DocumentDetail> listDetail, DocSourceCurrencyType sourType)
        {
            decSum = Math.Abs(decSum);
            decimal minValue = GetSumMinValue();
            int detailCount = listDetail.Count;
            int index = 0;
            HashSet<int> hashIndex = new HashSet<int>();
            while (decSum > decimal.Zero)
            {
                if (index == detailCount)
                {
                    index = 0;
                }
                hashIndex.Add(index);
                if (isAdd)
                {
                    if (sourType == DocSourceCurrencyType.Local)
                    {
                        listDetail[index].LineTotal += minValue;
                    }
                    else if (sourType == DocSourceCurrencyType.BPCurrency)
                    {
                        listDetail[index].TotalFrgn += minValue;
                    }
                    else
                    {
                        listDetail[index].TotalSumSy += minValue;
                    }
                }
                else
                {
                    if (sourType == DocSourceCurrencyType.Local)
                    {
                        listDetail[index].LineTotal -= minValue;
                    }
                    else if (sourType == DocSourceCurrencyType.BPCurrency)
                    {
                        listDetail[index].TotalFrgn -= minValue;
                    }
                    else
                    {
                        listDetail[index].TotalSumSy -= minValue;
                    }
                }
                index++;
                decSum -= minValue;
            }
            // Each touched line is committed exactly once, even when the round-robin wrapped over
            // it several times.
            hashIndex.ToList().ForEach(c => listDetail[c].ForceAccpteChanged());
        }
        /// <summary>
        /// 修改预付款dunming
        /// </summary>
        public void ModifyDpmPrcnt()
        {
            // Only recomputes and writes back the header. On down-payment forms, CalcDocTotal
            // rebuilds the down-payment amounts from the new DpmPrcnt.
            AcceptChanged();
        }
    }
}
