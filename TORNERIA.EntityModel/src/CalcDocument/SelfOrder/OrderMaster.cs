/*
 * Recalculates the header amounts of an order held in a DataRow: the line totals summed by
 * OrderDetail, expenses, discount, included VAT, the document total and the open amounts. Amounts
 * are read from the document-currency columns that the *Field properties name. Most results go to
 * their local column as amount times DocRate, and to their FC column only for a foreign-currency
 * document (zero otherwise). DocCurrency, CurrSource, DiscountPercent and DocRate are read lazily
 * from the row and cached until MasterDataRowView is set. The discount, expense and VAT-group
 * Modify methods write their input and call CalcTotal; the total, paid and down-payment ones
 * recompute their own fields.
 */
using System;
using System.Data;

namespace TORNERIA.EntityModel.CalcDocument.SelfOrder
{
    public class OrderMaster
    {
        /// <summary>
        /// Header row that every calculation reads and writes; the lazy getters,
        /// GetRowFieldDecimalValue and CalcTotal tolerate null, while the Modify methods
        /// dereference it directly.
        /// </summary>
        private System.Data.DataRow drvMaster;
        /// <summary>
        /// An empty string means not read yet; the DocCurrency and CurrSource getters fill these
        /// from the row on first use.
        /// </summary>
        private string currSource;
        private string docCurr;
        private DocContextParamModel calcContext;
        /// <summary>
        /// MinusOne marks the rate as not read yet; the DocRate getter rereads the row whenever the
        /// cached value is zero or less.
        /// </summary>
        private decimal docRate = decimal.MinusOne;
        /// <summary>
        /// MinusOne marks the percent as not read yet; unlike DocRate, the getter rereads the row
        /// only while the value is exactly -1.
        /// </summary>
        private decimal discntPercent = decimal.MinusOne;
        /// <summary>
        /// Detail is created only when the dataset contains the form's detail table; otherwise it
        /// stays null, and CalcTotal, ModifyDocTotal and ModifyDocRate, which use it, require that
        /// table.
        /// </summary>
        public OrderMaster(TORNERIA.EntityModel.Config.FormInfo fi, System.Data.DataRow drvMaster, System.Data.DataSet ds, DocContextParamModel calcContext)
        {
            this.drvMaster = drvMaster;
            this.calcContext = calcContext;
            try
            {
                if (ds.Tables.Contains(fi.DetailTable))
                {
                    this.Detail = new TORNERIA.EntityModel.CalcDocument.SelfOrder.OrderDetail(this, ds.Tables[fi.DetailTable], calcContext);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Chooses which discount input CalcTotal uses: true takes the stored discount sum and
        /// derives DiscPrcnt from it, false takes DiscountPercent and derives the sums.
        /// ModifyDiscuntSum sets it only around its own CalcTotal call; ModifyDiscuntPercent,
        /// ModifyExpnsSum and ModifyDocTotal clear it first.
        /// </summary>
        public bool IsModifyDiscSum
        {
            get;
            set;
        }
        public System.Data.DataRow MasterDataRowView
        {
            get
            {
                return this.drvMaster;
            }
            // Assigning a new row clears all four cached values so they are read from that row;
            // Detail and calcContext stay as the constructor built them.
            set
            {
                this.drvMaster = value;
                this.currSource = string.Empty;
                this.docRate = decimal.MinusOne;
                this.discntPercent = decimal.MinusOne;
                this.docCurr = string.Empty;
            }
        }
        public TORNERIA.EntityModel.CalcDocument.SelfOrder.OrderDetail Detail
        {
            get;
        }
        /// <summary>
        /// Decides whether the *FC columns receive the document-currency amount or zero; it is true
        /// whenever DocCurrency differs from the local currency.
        /// </summary>
        public bool IsWriteFc
        {
            get
            {
                return this.DocCurrency != this.calcContext.LocalCurr;
            }
        }
        public string DocCurrency
        {
            get
            {
                // A DBNull DocCur converts to an empty string, so the value falls back to
                // LocalCurr; with no row the local currency is used as well.
                if (string.IsNullOrEmpty(this.docCurr) && this.drvMaster != null)
                {
                    this.docCurr = this.drvMaster["DocCur"].ToString();
                }
                if (string.IsNullOrEmpty(this.docCurr))
                {
                    this.docCurr = this.calcContext.LocalCurr;
                }
                return this.docCurr;
            }
            set
            {
                this.docCurr = value;
            }
        }
        public string CurrSource
        {
            get
            {
                // Cached in the same way as DocCurrency, from column CurSource.
                if (string.IsNullOrEmpty(this.currSource) && this.drvMaster != null)
                {
                    this.currSource = this.drvMaster["CurSource"].ToString();
                }
                // Currency source defaults to "L", which makes every field-name property below
                // pick the local-currency column for a document in local currency.
                if (string.IsNullOrEmpty(this.currSource))
                {
                    this.currSource = "L";
                }
                return this.currSource;
            }
            set
            {
                this.currSource = value;
            }
        }
        public decimal DiscountPercent
        {
            get
            {
                // The row's DiscPrcnt is read only while the cache is -1; a value put in through
                // the setter, as CalcTotal and the Modify methods do, is returned without
                // rereading the row.
                if (this.discntPercent == decimal.MinusOne && this.drvMaster != null)
                {
                    string discText = this.drvMaster["DiscPrcnt"].ToString();
                    // An empty DiscPrcnt counts as 0 and that 0 is written back to the row, so
                    // this getter can edit the row.
                    if (string.IsNullOrEmpty(discText))
                    {
                        this.discntPercent = decimal.Zero;
                        this.drvMaster.BeginEdit();
                        this.drvMaster["DiscPrcnt"] = 0.0m;
                        this.drvMaster.EndEdit();
                    }
                    else
                    {
                        // TryParse leaves 0 when the text is not a number.
                        decimal.TryParse(discText, out this.discntPercent);
                    }
                }
                // This also turns the -1 sentinel into 0 when there is no row, and any negative
                // value set through the setter, e.g. -5, reads back as 0.
                if (this.discntPercent < decimal.Zero)
                {
                    this.discntPercent = decimal.Zero;
                }
                return this.discntPercent;
            }
            set
            {
                this.discntPercent = value;
            }
        }
        public decimal DocRate
        {
            get
            {
                // A cached rate of zero or less counts as unread: an empty DocRate becomes "1",
                // unparsable text leaves 0, and any result still at or below zero becomes 1, so a
                // stored 0 yields 1 and the getter never returns zero or less.
                if (this.docRate <= decimal.Zero)
                {
                    if (this.drvMaster != null)
                    {
                        string rateText = this.drvMaster["DocRate"].ToString();
                        if (string.IsNullOrEmpty(rateText))
                        {
                            rateText = "1";
                        }
                        decimal.TryParse(rateText, out this.docRate);
                    }
                    if (this.docRate <= decimal.Zero)
                    {
                        this.docRate = decimal.One;
                    }
                }
                return this.docRate;
            }
            set
            {
                // A rate of zero or less set here is not kept; the next read goes back to the row.
                this.docRate = value;
            }
        }
        /// <summary>
        /// With document currency equal to local currency this returns DocTotal; otherwise it
        /// returns DocTotalFC, also with source "L", as the amounts read here are in document
        /// currency and are written to the local columns times DocRate. The following field-name
        /// properties follow the same rule.
        /// </summary>
        public string DocTotalField
        {
            get
            {
                string fieldName = string.Empty;
                if (string.Compare(this.CurrSource, "L", true) == 0 && !this.IsWriteFc)
                    fieldName = "DocTotal";
                else
                {
                    // The local column is picked whenever DocCurrency matches LocalCurr ignoring
                    // case, so "cny" and "CNY" both give DocTotal; any other currency gives
                    // DocTotalFC.
                    if (string.Compare(this.DocCurrency, this.calcContext.LocalCurr, true) == 0)
                        fieldName = "DocTotal";
                    else
                        fieldName = "DocTotalFC";
                }
                return fieldName;
            }
        }
        /// <summary>
        /// CalcTotal reads the discount from this column only when IsModifyDiscSum is set, that is,
        /// the sum ModifyDiscuntSum has just written.
        /// </summary>
        public string DiscSumField
        {
            get
            {
                string fieldName = string.Empty;
                if (string.Compare(this.CurrSource, "L", true) == 0 && !this.IsWriteFc)
                    fieldName = "DiscSum";
                else
                {
                    if (string.Compare(this.DocCurrency, this.calcContext.LocalCurr, true) == 0)
                        fieldName = "DiscSum";
                    else
                        fieldName = "DiscSumFC";
                }
                return fieldName;
            }
        }
        /// <summary>
        /// The expenses named here are added to the summed line totals in CalcTotal and
        /// ModifyDocTotal to form the before-discount total.
        /// </summary>
        public string ExpnsSumField
        {
            get
            {
                string fieldName = string.Empty;
                if (string.Compare(this.CurrSource, "L", true) == 0 && !this.IsWriteFc)
                    fieldName = "ExpnsSum";
                else
                {
                    if (string.Compare(this.DocCurrency, this.calcContext.LocalCurr, true) == 0)
                        fieldName = "ExpnsSum";
                    else
                        fieldName = "ExpnsSumFC";
                }
                return fieldName;
            }
        }
        public string VatSumField
        {
            get
            {
                string fieldName = string.Empty;
                if (string.Compare(this.CurrSource, "L", true) == 0 && !this.IsWriteFc)
                    fieldName = "VatSum";
                else
                {
                    if (string.Compare(this.DocCurrency, this.calcContext.LocalCurr, true) == 0)
                        fieldName = "VatSum";
                    else
                        fieldName = "VatSumFC";
                }
                return fieldName;
            }
        }
        public string OpenAppliedField
        {
            get
            {
                string fieldName = string.Empty;
                if (string.Compare(this.CurrSource, "L", true) == 0 && !this.IsWriteFc)
                    fieldName = "OpenApplied";
                else
                {
                    if (string.Compare(this.DocCurrency, this.calcContext.LocalCurr, true) == 0)
                        fieldName = "OpenApplied";
                    else
                        fieldName = "OpenAppliedFC";
                }
                return fieldName;
            }
        }
        /// <summary>
        /// Read by CalcTotal for rows that are not new, and by ModifyDocTotal, ModifyPaidSum and
        /// ModifyUseDownPayment, as the amount subtracted when OpenApplied is computed.
        /// </summary>
        public string AppliedSumField
        {
            get
            {
                string fieldName = string.Empty;
                if (string.Compare(this.CurrSource, "L", true) == 0 && !this.IsWriteFc)
                    fieldName = "AppliedSum";
                else
                {
                    if (string.Compare(this.DocCurrency, this.calcContext.LocalCurr, true) == 0)
                        fieldName = "AppliedSum";
                    else
                        fieldName = "AppliedSumFC";
                }
                return fieldName;
            }
        }
        public string OpenSumField
        {
            get
            {
                string fieldName = string.Empty;
                if (string.Compare(this.CurrSource, "L", true) == 0 && !this.IsWriteFc)
                    fieldName = "OpenSum";
                else
                {
                    if (string.Compare(this.DocCurrency, this.calcContext.LocalCurr, true) == 0)
                        fieldName = "OpenSum";
                    else
                        fieldName = "OpenSumFC";
                }
                return fieldName;
            }
        }
        /// <summary>
        /// The closed amount named here is subtracted from the total for OpenSum in CalcTotal, and
        /// from OpenApplied for SF_OpenPaidSum.
        /// </summary>
        public string ClosedSumField
        {
            get
            {
                string fieldName = string.Empty;
                if (string.Compare(this.CurrSource, "L", true) == 0 && !this.IsWriteFc)
                    fieldName = "ClosedSum";
                else
                {
                    if (string.Compare(this.DocCurrency, this.calcContext.LocalCurr, true) == 0)
                        fieldName = "ClosedSum";
                    else
                        fieldName = "ClosedSumFC";
                }
                return fieldName;
            }
        }
        /// <summary>
        /// CalcTotal reads the down payment from here and rewrites both of its columns from it at
        /// the current DocRate.
        /// </summary>
        public string UseDownPaymentField
        {
            get
            {
                string fieldName = string.Empty;
                if (string.Compare(this.CurrSource, "L", true) == 0 && !this.IsWriteFc)
                    fieldName = "UseDownPayment";
                else
                {
                    if (string.Compare(this.DocCurrency, this.calcContext.LocalCurr, true) == 0)
                        fieldName = "UseDownPayment";
                    else
                        fieldName = "UseDownPaymentFC";
                }
                return fieldName;
            }
        }
        /// <summary>
        /// Names the detail column that Detail.GetTableFieldSumTotal sums in CalcTotal and
        /// ModifyDocTotal.
        /// </summary>
        public string LineTotalField
        {
            get
            {
                string fieldName = string.Empty;
                if (string.Compare(this.CurrSource, "L", true) == 0 && !this.IsWriteFc)
                    fieldName = "LineTotal";
                else
                {
                    if (string.Compare(this.DocCurrency, this.calcContext.LocalCurr, true) == 0)
                        fieldName = "LineTotal";
                    else
                        fieldName = "LineTotalFC";
                }
                return fieldName;
            }
        }
        /// <summary>
        /// A null row, an empty name or a cell whose text is empty (DBNull) gives 0; any other
        /// value is unboxed, so the column must hold decimal or the cast throws. A column missing
        /// from the table makes the indexer throw, which is why callers test the optional SF_
        /// columns with Columns.Contains first.
        /// </summary>
        public decimal GetRowFieldDecimalValue(System.Data.DataRow dr, string fieldName)
        {
            if (dr == null || string.IsNullOrEmpty(fieldName))
                return 0;
            object o = dr[fieldName];
            if (o == null || string.IsNullOrEmpty(o.ToString()))
            {
                return 0;
            }
            return (decimal)o;
        }
        /// <summary>
        /// Same reading rules, then rounded by calcContext for the given field type; the Modify
        /// methods that work from stored amounts read through this overload.
        /// </summary>
        public decimal GetRowFieldDecimalValue(System.Data.DataRow drv, string fieldName, TORNERIA.EntityModel.Enums.Config.FieldType ft)
        {
            if (drv == null || string.IsNullOrEmpty(fieldName))
                return 0;
            object o = drv[fieldName];
            if (o == null || string.IsNullOrEmpty(o.ToString()))
            {
                return 0;
            }
            decimal value = (decimal)o;
            return this.calcContext.Round(value, ft);
        }
        public void CalcTotal()
        {
            // Without a header row there is nothing to total, so the call does nothing.
            if (this.drvMaster == null)
            {
                return;
            }
            // The group is read before any edit and written back unchanged, together with a
            // VatRate recomputed from it below.
            string vatGroup = this.drvMaster["VatGroup"].ToString();
            // Example used below: lines summing to 100 + 50 and expenses of 10 give befDiscTotal
            // 160, all in document currency.
            decimal lineTotal = this.Detail.GetTableFieldSumTotal(this.LineTotalField);
            decimal expnsSum = this.GetRowFieldDecimalValue(this.drvMaster, this.ExpnsSumField);
            decimal befDiscTotal = lineTotal + expnsSum;
            decimal paidSum;
            // SF_PaidSum is optional; without it nothing counts as paid.
            if (this.drvMaster.Table.Columns.Contains("SF_PaidSum"))
            {
                paidSum = this.GetRowFieldDecimalValue(this.drvMaster, "SF_PaidSum");
            }
            else
            {
                paidSum = decimal.Zero;
            }
            decimal useDownPayment = this.GetRowFieldDecimalValue(this.drvMaster, this.UseDownPaymentField);
            this.drvMaster.BeginEdit();
            // Written in document currency, without DocRate, and only when the column exists.
            if (this.drvMaster.Table.Columns.Contains("SF_BefDiscTotal"))
            {
                this.drvMaster["SF_BefDiscTotal"] = befDiscTotal;
            }
            decimal discSum;
            if (this.IsModifyDiscSum)
            {
                // A zero base would mean dividing by zero, so the discount is cleared in the
                // percent column and both sum columns.
                if (befDiscTotal == decimal.Zero)
                {
                    discSum = decimal.Zero;
                    this.DiscountPercent = decimal.Zero;
                    this.drvMaster["DiscPrcnt"] = 0.0m;
                    this.drvMaster["DiscSum"] = 0.0m;
                    this.drvMaster["DiscSumFC"] = 0.0m;
                }
                else
                {
                    // The entered discount stays in its columns and only the percent is derived:
                    // 16 on 160 gives 10.
                    discSum = this.calcContext.Round(this.GetRowFieldDecimalValue(this.drvMaster, this.DiscSumField), TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
                    this.DiscountPercent = this.calcContext.Round(discSum / befDiscTotal * 100m, TORNERIA.EntityModel.Enums.Config.FieldType.Percent);
                    this.drvMaster["DiscPrcnt"] = this.DiscountPercent;
                }
            }
            else
            {
                // Percent mode: 10% of 160 gives 16. The local column gets 16 times DocRate, e.g.
                // 16 × 7 = 112, rounded once after the multiplication; the FC column gets 16 only
                // for a foreign document. discSum itself is rounded afterwards for the totals
                // below.
                discSum = befDiscTotal * (this.DiscountPercent / 100m);
                this.drvMaster["DiscSum"] = this.calcContext.Round(discSum * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
                this.drvMaster["DiscSumFC"] = (this.IsWriteFc ? this.calcContext.Round(discSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
                discSum = this.calcContext.Round(discSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            }
            // The discounted total: 160 − 16 = 144.
            decimal docTotal = befDiscTotal - discSum;
            decimal vatRate;
            // VAT is taken as included in docTotal: at 20% it is 144 / 1.2 × 0.2 = 24. A group
            // missing from calcContext.VatGroup, or an empty map, gives zero VAT and a zero rate.
            if (this.calcContext.VatGroup != null && this.calcContext.VatGroup.Count > 0 && this.calcContext.VatGroup.TryGetValue(vatGroup, out TORNERIA.EntityModel.Business.Document.VatGroupModel vatGroupModel))
            {
                vatRate = vatGroupModel.GetRate();
                decimal vatSum = docTotal / (decimal.One + vatRate / 100m) * (vatRate / 100m);
                this.drvMaster["VatSum"] = this.calcContext.Round(vatSum * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
                this.drvMaster["VatSumFC"] = (this.IsWriteFc ? this.calcContext.Round(vatSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
                vatSum = this.calcContext.Round(vatSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            }
            else
            {
                vatRate = decimal.Zero;
                this.drvMaster["VatSum"] = 0.0m;
                this.drvMaster["VatSumFC"] = 0.0m;
            }
            // VatRate is recomputed from the group on every CalcTotal, replacing whatever
            // ModifyVatGroup wrote.
            this.drvMaster["VatGroup"] = vatGroup;
            this.drvMaster["VatRate"] = this.calcContext.Round(vatRate, TORNERIA.EntityModel.Enums.Config.FieldType.Rate);
            // With DocRate 7, DocTotal becomes 144 × 7 = 1008 and DocTotalFC 144 for a foreign
            // document; for a local one DocTotalFC is 0.
            this.drvMaster["DocTotal"] = this.calcContext.Round(docTotal * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["DocTotalFC"] = (this.IsWriteFc ? this.calcContext.Round(docTotal, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            docTotal = this.calcContext.Round(docTotal, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            decimal closedSum;
            decimal appliedSum;
            // A newly added row has nothing closed or applied yet, so both column pairs are reset;
            // existing rows keep their stored amounts, read in document currency.
            if (this.drvMaster.RowState == System.Data.DataRowState.Added)
            {
                this.drvMaster["ClosedSum"] = 0.0m;
                this.drvMaster["ClosedSumFC"] = 0.0m;
                this.drvMaster["AppliedSum"] = 0.0m;
                this.drvMaster["AppliedSumFC"] = 0.0m;
                closedSum = decimal.Zero;
                appliedSum = decimal.Zero;
            }
            else
            {
                closedSum = this.GetRowFieldDecimalValue(this.drvMaster, this.ClosedSumField);
                appliedSum = this.GetRowFieldDecimalValue(this.drvMaster, this.AppliedSumField);
            }
            // Continuing the example with applied 0, down payment 20 and paid 30: openApplied is
            // 144 − 0 − 20 − 30 = 94, and with closed 0 both openPaidSum and openSum follow from
            // it (94 and 144). Only openPaidSum is floored at zero.
            decimal openSum = docTotal - closedSum;
            decimal openApplied = docTotal - appliedSum - useDownPayment - paidSum;
            decimal openPaidSum = openApplied - closedSum;
            if (openPaidSum < decimal.Zero)
            {
                openPaidSum = decimal.Zero;
            }
            // The down payment is rewritten at the current DocRate on every recalculation.
            this.drvMaster["UseDownPayment"] = this.calcContext.Round(useDownPayment * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["UseDownPaymentFC"] = (this.IsWriteFc ? this.calcContext.Round(useDownPayment, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            this.drvMaster["OpenSum"] = this.calcContext.Round(openSum * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["OpenSumFC"] = (this.IsWriteFc ? this.calcContext.Round(openSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            this.drvMaster["OpenApplied"] = this.calcContext.Round(openApplied * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["OpenAppliedFC"] = (this.IsWriteFc ? this.calcContext.Round(openApplied, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            // Stored in document currency, without DocRate, and only when the column exists.
            if (this.drvMaster.Table.Columns.Contains("SF_OpenPaidSum"))
            {
                this.drvMaster["SF_OpenPaidSum"] = this.calcContext.Round(openPaidSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            }
            this.drvMaster.EndEdit();
        }
        /// <summary>
        /// Switches to percent mode, puts the new percent in the cache and in the row, then
        /// recalculates; 10 on a base of 160 gives a discount of 16.
        /// </summary>
        public void ModifyDiscuntPercent(decimal value)
        {
            this.IsModifyDiscSum = false;
            this.DiscountPercent = value;
            this.drvMaster.BeginEdit();
            this.drvMaster["DiscPrcnt"] = value;
            this.drvMaster.EndEdit();
            this.CalcTotal();
        }
        /// <summary>
        /// Stores the entered discount like other amounts, the local column at DocRate and the FC
        /// column only for a foreign document, then runs CalcTotal in discount-sum mode so
        /// DiscPrcnt is derived from it. The flag is set before CalcTotal and cleared after it, so
        /// later recalculations return to percent mode.
        /// </summary>
        public void ModifyDiscuntSum(decimal value)
        {
            this.IsModifyDiscSum = true;
            this.drvMaster.BeginEdit();
            this.drvMaster["DiscSum"] = this.calcContext.Round(value * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["DiscSumFC"] = (this.IsWriteFc ? this.calcContext.Round(value, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            this.drvMaster.EndEdit();
            this.CalcTotal();
            this.IsModifyDiscSum = false;
        }
        /// <summary>
        /// Recalculates in percent mode, so the discount follows the new base: at 10%, raising
        /// expenses from 10 to 20 moves befDiscTotal from 160 to 170 and the discount from 16 to
        /// 17.
        /// </summary>
        public void ModifyExpnsSum(decimal value)
        {
            this.IsModifyDiscSum = false;
            this.drvMaster.BeginEdit();
            this.drvMaster["ExpnsSum"] = this.calcContext.Round(value * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["ExpnsSumFC"] = (this.IsWriteFc ? this.calcContext.Round(value, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            this.drvMaster.EndEdit();
            this.CalcTotal();
        }
        /// <summary>
        /// Works backwards from a target DocTotal: the discount is the gap between lines plus
        /// expenses and the target, so a target of 144 on 160 gives a discount of 16 and 10%. It
        /// writes VAT, discount, DocTotal, OpenApplied and SF_OpenPaidSum itself instead of calling
        /// CalcTotal.
        /// </summary>
        public void ModifyDocTotal(decimal value)
        {
            this.IsModifyDiscSum = false;
            decimal lineTotal = this.Detail.GetTableFieldSumTotal(this.LineTotalField);
            decimal expnsSum = this.GetRowFieldDecimalValue(this.drvMaster, this.ExpnsSumField);
            decimal befDiscTotal = lineTotal + expnsSum;
            decimal discSum = befDiscTotal - value;
            string vatGroup = this.drvMaster["VatGroup"].ToString();
            decimal vatRate;
            decimal vatSum;
            decimal appliedSum = this.GetRowFieldDecimalValue(this.drvMaster, this.AppliedSumField, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            decimal useDownPayment = this.GetRowFieldDecimalValue(this.drvMaster, this.UseDownPaymentField, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            // As in CalcTotal, a missing SF_PaidSum column counts as zero paid and SF_OpenPaidSum
            // is written only when present.
            decimal paidSum = this.drvMaster.Table.Columns.Contains("SF_PaidSum") ? this.GetRowFieldDecimalValue(this.drvMaster, "SF_PaidSum", TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero;
            // OpenApplied starts from the target total, less the applied, down-payment and paid
            // amounts read back rounded from the row.
            decimal openApplied = value - appliedSum - useDownPayment - paidSum;
            decimal closedSum = this.GetRowFieldDecimalValue(this.drvMaster, this.ClosedSumField, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            decimal openPaidSum = openApplied - closedSum;
            if (openPaidSum < decimal.Zero)
            {
                openPaidSum = decimal.Zero;
            }
            this.drvMaster.BeginEdit();
            if (this.calcContext.VatGroup != null && this.calcContext.VatGroup.Count > 0 && this.calcContext.VatGroup.TryGetValue(vatGroup, out TORNERIA.EntityModel.Business.Document.VatGroupModel vatGroupModel))
            {
                vatRate = vatGroupModel.GetRate();
                // Same included-VAT formula as in CalcTotal, applied to the target total.
                vatSum = value / (decimal.One + vatRate / 100m) * vatRate / 100m;
                this.drvMaster["VatSum"] = this.calcContext.Round(vatSum * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
                this.drvMaster["VatSumFC"] = (this.IsWriteFc ? this.calcContext.Round(vatSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
                vatSum = this.calcContext.Round(vatSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            }
            else
            {
                vatRate = decimal.Zero;
                vatSum = decimal.Zero;
                this.drvMaster["VatSum"] = 0.0m;
                this.drvMaster["VatSumFC"] = 0.0m;
            }
            // With nothing before the discount, the percent is set to 100 instead of dividing by
            // zero.
            if (befDiscTotal == decimal.Zero)
            {
                this.DiscountPercent = 100m;
            }
            else
            {
                this.DiscountPercent = this.calcContext.Round(discSum / befDiscTotal * 100m, TORNERIA.EntityModel.Enums.Config.FieldType.Percent);
            }
            this.drvMaster["DiscPrcnt"] = this.DiscountPercent;
            this.drvMaster["DiscSum"] = this.calcContext.Round(discSum * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["DiscSumFC"] = (this.IsWriteFc ? this.calcContext.Round(discSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            this.drvMaster["DocTotal"] = this.calcContext.Round(value * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["DocTotalFC"] = (this.IsWriteFc ? this.calcContext.Round(value, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            this.drvMaster["OpenApplied"] = this.calcContext.Round(openApplied * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["OpenAppliedFC"] = (this.IsWriteFc ? this.calcContext.Round(openApplied, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            if (this.drvMaster.Table.Columns.Contains("SF_OpenPaidSum"))
            {
                this.drvMaster["SF_OpenPaidSum"] = this.calcContext.Round(openPaidSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            }
            this.drvMaster.EndEdit();
        }
        public void ModifyDocRate(decimal value)
        {
            // DocCur is reloaded first so that IsWriteFc, used by the writes that follow, reflects
            // the row's current currency.
            this.DocCurrency = this.drvMaster["DocCur"].ToString();
            this.DocRate = value;
            this.drvMaster.BeginEdit();
            // The row receives the getter's value, so a rate of zero or less falls back to the
            // row's previous rate, or to 1.
            this.drvMaster["DocRate"] = this.DocRate;
            this.drvMaster.EndEdit();
            // Recalculation continues in Detail.RefreshDetail(false); CalcTotal is not called
            // here.
            this.Detail.RefreshDetail(false);
        }
        public void ModifyVatGroup(string value)
        {
            // The rate from calcContext.GetVatRate is written first; CalcTotal then reads the
            // group back from the row and recomputes VAT and VatRate.
            decimal vatRate = this.calcContext.GetVatRate(value);
            this.drvMaster.BeginEdit();
            this.drvMaster["VatGroup"] = value;
            this.drvMaster["VatRate"] = vatRate;
            this.drvMaster.EndEdit();
            this.CalcTotal();
        }
        public void ModifyPaidSum(decimal value)
        {
            // Works from the stored DocTotal instead of recomputing it, and caps the payment at
            // what is still open: total 144, applied 0, down payment 20 and a value of 150 give
            // openApplied −26, so the payment becomes 124 and openApplied 0.
            decimal docTotal = this.GetRowFieldDecimalValue(this.drvMaster, this.DocTotalField, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            decimal appliedSum = this.GetRowFieldDecimalValue(this.drvMaster, this.AppliedSumField, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            decimal useDownPayment = this.GetRowFieldDecimalValue(this.drvMaster, this.UseDownPaymentField, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            decimal openApplied = docTotal - appliedSum - useDownPayment - value;
            if (openApplied < decimal.Zero)
            {
                value += openApplied;
                openApplied = decimal.Zero;
            }
            decimal closedSum = this.GetRowFieldDecimalValue(this.drvMaster, this.ClosedSumField, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            decimal openPaidSum = openApplied - closedSum;
            if (openPaidSum < decimal.Zero)
            {
                openPaidSum = decimal.Zero;
            }
            this.drvMaster.BeginEdit();
            // SF_PaidSum and SF_OpenPaidSum are written without a column check, so the row must
            // have both; they hold document-currency amounts.
            this.drvMaster["SF_PaidSum"] = this.calcContext.Round(value, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["OpenApplied"] = this.calcContext.Round(openApplied * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["OpenAppliedFC"] = (this.IsWriteFc ? this.calcContext.Round(openApplied, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            this.drvMaster["SF_OpenPaidSum"] = this.calcContext.Round(openPaidSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster.EndEdit();
        }
        public void ModifyUseDownPayment(decimal value)
        {
            // Recomputes OpenApplied and SF_OpenPaidSum for a new down payment from the stored
            // totals; the value is not capped, so openApplied may go below zero while openPaidSum
            // is floored at zero.
            decimal docTotal = this.GetRowFieldDecimalValue(this.drvMaster, this.DocTotalField, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            decimal appliedSum = this.GetRowFieldDecimalValue(this.drvMaster, this.AppliedSumField, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            decimal paidSum = this.drvMaster.Table.Columns.Contains("SF_PaidSum") ? this.GetRowFieldDecimalValue(this.drvMaster, "SF_PaidSum", TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero;
            decimal openApplied = docTotal - appliedSum - value - paidSum;
            decimal closedSum = this.GetRowFieldDecimalValue(this.drvMaster, this.ClosedSumField, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            decimal openPaidSum = openApplied - closedSum;
            if (openPaidSum < decimal.Zero)
            {
                openPaidSum = decimal.Zero;
            }
            this.drvMaster.BeginEdit();
            this.drvMaster["UseDownPayment"] = this.calcContext.Round(value * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["UseDownPaymentFC"] = (this.IsWriteFc ? this.calcContext.Round(value, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            this.drvMaster["OpenApplied"] = this.calcContext.Round(openApplied * this.DocRate, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            this.drvMaster["OpenAppliedFC"] = (this.IsWriteFc ? this.calcContext.Round(openApplied, TORNERIA.EntityModel.Enums.Config.FieldType.Sum) : decimal.Zero);
            if (this.drvMaster.Table.Columns.Contains("SF_OpenPaidSum"))
            {
                this.drvMaster["SF_OpenPaidSum"] = this.calcContext.Round(openPaidSum, TORNERIA.EntityModel.Enums.Config.FieldType.Sum);
            }
            this.drvMaster.EndEdit();
        }
    }
}
