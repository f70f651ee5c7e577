/*
 * Wraps a document's header DataRow and works out its discount, down-payment, VAT, expense and
 * grand totals from the detail, expense and prepayment tables in the same DataSet. Currency,
 * currency source, exchange rates and percentages are read lazily from the row and cached in
 * fields until a setter or a new MasterDataRowView replaces them. A family of string properties
 * turns the currency source and document currency into the local, system or foreign variant of a
 * column name. Totals are read from that column and converted by multiplying by the document rate
 * and dividing by the system rate. The Update methods write a user-entered percent, amount, rate
 * or total into the row and then ask Detail to refresh, while CalcDocTotal rebuilds the header
 * totals from the line sums.
 */
using System;
using System.Linq;
using System.Data;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Enums;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.Document;

namespace TORNERIA.EntityModel.CalcDocument
{
    public class DocMaster {
        /// <summary>
        /// Empty means the currency has not been read from DocCur yet; DocSource uses the same
        /// marker.
        /// </summary>
        private string _docCurrency = string.Empty;
        private string _docSource = string.Empty;
        /// <summary>
        /// Both rates use zero to mean not yet read; their getters never return zero, falling back
        /// to 1.
        /// </summary>
        private decimal _sysCurrencyRate = decimal.Zero;
        private decimal _docCurrencyRate = decimal.Zero;
        private OrderFormIDType orderform;
        private DataRow _drvMaster;
        /// <summary>
        /// The percent caches use -1 as their unread marker, because zero is a valid discount or
        /// down-payment percent.
        /// </summary>
        private decimal _docDiscountPercent = decimal.MinusOne;
        private decimal _docDpmRate = decimal.MinusOne;
        private DocDetail _docDetail;
        private DocExpense _docExpense;
        private DocPrepayment _docPrepayment;
        private DataTable _dtDetail;
        private DataTable _dtExpense;
        /// <summary>
        /// Set only while UpdateDiscSum runs. It makes CalcDocTotal derive the percents from the
        /// stored sums instead of deriving the sums from the percents.
        /// </summary>
        private bool _isUpdateDiscSumField=false;
        /// <summary>
        /// Stays null when the dataset has no prepayment table.
        /// </summary>
        private DataTable _dtPrePayment;
        private DocContextParamModel _calcContext;
        /// <summary>
        /// Both table names come from fi. The detail table must be present, because its name is
        /// used below to find the prepayment table and Detail is used by every total calculation.
        /// </summary>
        public DocMaster(DataRow drvMaster, DataSet dsSource, OrderFormIDType ofi, FormInfo fi, DocContextParamModel calcContext)
        {
            this._calcContext = calcContext;
            this._drvMaster = drvMaster;
            if (dsSource.Tables.Contains(fi.DetailTable))
            {
                _dtDetail = dsSource.Tables[fi.DetailTable];
                _docDetail = new DocDetail(this, _dtDetail, calcContext);
            }
            if (dsSource.Tables.Contains(fi.ExpensesTable))
            {
                _dtExpense = dsSource.Tables[fi.ExpensesTable];
                
                _docExpense = new DocExpense(this, _dtExpense, calcContext);
            }
            this.orderform = ofi;

            // The prepayment table name is the detail table name with its last character replaced
            // by 9; for example, a detail table T1 gives T9.
            string pretablename = _dtDetail.TableName;
            pretablename = pretablename.Substring(0, pretablename.Length - 1);
            string prePaymentTableName = string.Format("{0}9", pretablename) ;
            if (_dtDetail.DataSet.Tables.Contains(prePaymentTableName))
            {
                _dtPrePayment = _dtDetail.DataSet.Tables[prePaymentTableName];
            }
            // Prepayment is always created, even with a null table. Expense, by contrast, stays
            // null when the expense table is absent.
            _docPrepayment = new DocPrepayment(_dtPrePayment, calcContext);
            
            
        }

        public OrderFormIDType OrderFormID
        {
            get { return orderform; }
        }
        public DataRow MasterDataRowView
        {
            get { return _drvMaster; }
            // Resets every lazily read cache to its unread marker so the next getter reads the new
            // row. IsService, PrePaymentOrder, IsSbo and the update flag are left as they were.
            set {
             _drvMaster=value;
                //清理所有本单数据，防止单据内部数据被重用
                _docSource = string.Empty;
                _docDiscountPercent = decimal.MinusOne;
                _docDpmRate = decimal.MinusOne;
                _docCurrency = string.Empty;
                _sysCurrencyRate = decimal.Zero;
                _docCurrencyRate = decimal.Zero;
            }
        }
        /// <summary>
        /// A missing row or a missing PriceMode column gives UnitPrice, but an empty value gives
        /// GrossPrice. Of the filled values only N, in either case, selects UnitPrice, so Y or any
        /// other text gives GrossPrice.
        /// </summary>
        public PriceModeType GetPriceMode()
        {
            if (MasterDataRowView == null) return PriceModeType.UnitPrice;
            if (!MasterDataRowView.Table.Columns.Contains("PriceMode")) return PriceModeType.UnitPrice;
            string pricemode = DataSetHelper.GetFieldValue<string>(MasterDataRowView, "PriceMode", false);
            if (string.IsNullOrEmpty(pricemode)) return PriceModeType.GrossPrice;
            if (pricemode.ToUpper() == "N") return PriceModeType.UnitPrice;
            else return PriceModeType.GrossPrice;
        }
        
        /// <summary>
        /// True whenever the document currency differs from local, including when it equals the
        /// system currency. The FC columns are filled only when this is true; otherwise they are
        /// written as zero.
        /// </summary>
        public bool IsWriteFc
        {
            get
            {
                return (DocCurrency != _calcContext.LocalCurr);

            }
        }


        public DocDetail Detail
        {
            get { return _docDetail; }
        }

        public DocExpense Expense
        {
            get { return _docExpense; }
        }

        public DocPrepayment Prepayment
        {
            get { return _docPrepayment; }
        }
        /// <summary>
        /// These flags are set by the caller after construction. PrePaymentOrder switches the
        /// Update methods and CalcDocTotal between the discount fields and the down-payment fields,
        /// and IsSbo makes CalcDocTotal skip the gross profit columns.
        /// </summary>
        public bool IsService { get; set; }
        public bool PrePaymentOrder { get; set; }
        public bool IsSbo { get; set; }
        public decimal DocDiscountPercent
        {
            get
            {
                //客户端只读取一次
                if (_docDiscountPercent == decimal.MinusOne && _drvMaster != null)
                {
                    string discountpercent = _drvMaster["DiscPrcnt"].ToString();
                    if (string.IsNullOrEmpty(discountpercent))
                    {
                        _docDiscountPercent = decimal.Zero;
                        //这时需要填写DiscPrcent
                        _drvMaster.BeginEdit();
                        _drvMaster["DiscPrcnt"] = 0;
                        _drvMaster.EndEdit();
                    }
                    else
                    {
                        decimal.TryParse(discountpercent, out _docDiscountPercent);
                    }
                }
                return _docDiscountPercent;
            }
            // Changes only the cache; callers write DiscPrcnt into the row themselves.
            set { _docDiscountPercent = value; }
        }
        public decimal DocDpmRate {
            get {
                // An empty DpmPrcnt means 100 percent and is written back. A row value above 100
                // is clamped, so 150 reads as 100, but values given through the setter are not
                // clamped.
                if (_docDpmRate == decimal.MinusOne && _drvMaster != null)
                {
                    string pmprcnt = _drvMaster["DpmPrcnt"].ToString();
                    if (string.IsNullOrEmpty(pmprcnt))
                    {
                       _docDpmRate = new decimal(100);
                        _drvMaster["DpmPrcnt"]=100;
                    }
                    else
                    {
                        decimal.TryParse(pmprcnt, out _docDpmRate);
                    }

                    if (_docDpmRate > new decimal(100)) { _docDpmRate = new decimal(100); }
                }
                return _docDpmRate;
            }
            set { _docDpmRate = value; }
        }
        public string DocCurrency
        {
            get
            {
                // The local-currency fallback is cached as well. A DocCur filled in later is
                // therefore not seen until the setter, UpdateDocRate or a new MasterDataRowView
                // replaces the cache.
                if (string.IsNullOrEmpty(_docCurrency) && _drvMaster != null)
                {
                    _docCurrency = _drvMaster["DocCur"].ToString();
                }
                if (string.IsNullOrEmpty(_docCurrency))
                {
                    _docCurrency = _calcContext.LocalCurr;
                }
                return _docCurrency;
            }
            set
            {
                _docCurrency = value;
            }
        }
        public string DocSource
        {
            get
            {
                if (string.IsNullOrEmpty(_docSource) && _drvMaster != null)
                {
                    _docSource = _drvMaster["CurSource"].ToString();
                }
                // C is the default. The field-name properties below give L the same column as a
                // local-currency document and S the same column as a system-currency document, and
                // return an empty name for any other source.
                if (string.IsNullOrEmpty(_docSource))
                {
                    _docSource = "C";
                }
                return _docSource;
            }
            set
            {
                _docSource = value;
            }
        }
        public decimal SysCurrencyRate
        {
            get
            {
                // Reading SysRate, replacing zero by 1 and rounding to rate precision happen only
                // while the cache is zero. The result is written back whenever it differs from the
                // cache at entry, so the first read always stores the rounded rate into SysRate;
                // for example, a stored 0 becomes 1 in the row.
                decimal oldsysrate = _sysCurrencyRate;
                if ( _sysCurrencyRate == decimal.Zero && _drvMaster != null)
                {
                     _sysCurrencyRate = DataSetHelper.GetFieldValue<decimal>(_drvMaster, "SysRate", false);
                     //可能不读取完全，系统汇率为1
                    if(_sysCurrencyRate == decimal.Zero)
                    {
                        _sysCurrencyRate = decimal.One;
                    }
                    _sysCurrencyRate = _calcContext.Round(_sysCurrencyRate, FieldType.Rate);
                }
                // When there is no row, the cache is still zero at this point and becomes 1 here.
                if (_sysCurrencyRate == decimal.Zero)
                {
                    _sysCurrencyRate = decimal.One;
                }
                if (_sysCurrencyRate != oldsysrate)
                {
                    _drvMaster.BeginEdit();
                    _drvMaster["SysRate"] = _sysCurrencyRate;
                    _drvMaster.EndEdit();
                }
                return _sysCurrencyRate;
            }
            set
            {
                // Zero is replaced by 1, which keeps the divisions by SysCurrencyRate elsewhere in
                // this class defined. Any other value is rounded to rate precision before it is
                // cached and written to SysRate.
                if (value == decimal.Zero)
                {
                    _sysCurrencyRate = decimal.One;
                }
                else
                {
                    _sysCurrencyRate = _calcContext.Round(value, FieldType.Rate);
                }
                if (_drvMaster != null)
                {
                    _drvMaster.BeginEdit();
                    _drvMaster["SysRate"] = (_sysCurrencyRate);
                    _drvMaster.EndEdit();
                }
                 
               
            }
        }
        public decimal DocCurrencyRate
        {
            get
            {
                decimal	olddocrate= _docCurrencyRate;
                if (_docCurrencyRate == decimal.Zero && _drvMaster != null)
                {
                    // An empty DocRate counts as 1. Unlike SysCurrencyRate, olddocrate takes the
                    // unrounded row value, so DocRate is rewritten only when rounding changed it
                    // or the row held zero. A stored 0 becomes 1 and is written back, while a
                    // value already at rate precision is left alone.
                    string rateText = _drvMaster["DocRate"].ToString();
                    if (string.IsNullOrEmpty(rateText)) rateText = "1";
                    olddocrate = ConvertHelper.ConvertType<decimal>(rateText);
                    _docCurrencyRate = _calcContext.Round(olddocrate, FieldType.Rate);
                }
                if(_docCurrencyRate == decimal.Zero)
                {
                    _docCurrencyRate = decimal.One;
                }
                if (_docCurrencyRate != olddocrate)
                {
                    _drvMaster.BeginEdit();
                    _drvMaster["DocRate"] = _docCurrencyRate;
                    _drvMaster.EndEdit();
                }
                return _docCurrencyRate;
            }
            set
            {
                // Same rule as the SysCurrencyRate setter: zero becomes 1, other values are
                // rounded, and the row is updated when present.
                if (value ==decimal.Zero)
                {
                    _docCurrencyRate = decimal.One;
                }
                else
                {
                    _docCurrencyRate = _calcContext.Round( value, FieldType.Rate);
                }
                if (_drvMaster != null)
                {
                    _drvMaster.BeginEdit();
                    _drvMaster["DocRate"] = _docCurrencyRate;
                    _drvMaster.EndEdit();
                }
            }
        }

        

        /// <summary>
        /// Every field-name property below makes the same choice. Source L gives the local column
        /// and S the system column. C compares DocCurrency with the context's local and system
        /// currencies and falls back to the foreign column. Here the columns are DrawnSum,
        /// DrawnSumSc or DrawnSumFc.
        /// </summary>
        public string LineDrawnSumField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "DrawnSum";
                }
                else if (DocSource == "S")
                {
                    fieldname = "DrawnSumSc";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "DrawnSum";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "DrawnSumSc";
                    }
                    else
                    {
                        fieldname = "DrawnSumFc";
                    }
                }
                return fieldname;
            }
        }
        /// <summary>
        /// Header down-payment VAT column: DpmVat, DpmVatSc or DpmVatFc.
        /// </summary>
        public string DocDpmVatField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "DpmVat";
                }
                else if (DocSource == "S")
                {
                    fieldname = "DpmVatSc";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "DpmVat";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "DpmVatSc";
                    }
                    else
                    {
                        fieldname = "DpmVatFc";
                    }
                }
                return fieldname;
            }
        }
        /// <summary>
        /// Gross, GrossSc or GrossFc, chosen the same way.
        /// </summary>
        public string LineDrawnGrossField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "Gross";
                }
                else if (DocSource == "S")
                {
                    fieldname = "GrossSc";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "Gross";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "GrossSc";
                    }
                    else
                    {
                        fieldname = "GrossFc";
                    }
                }
                return fieldname;
            }
        }

        /// <summary>
        /// Vat, VatSc or VatFc, chosen the same way.
        /// </summary>
        public string LineDrawnVatField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "Vat";
                }
                else if (DocSource == "S")
                {
                    fieldname = "VatSc";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "Vat";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "VatSc";
                    }
                    else
                    {
                        fieldname = "VatFc";
                    }
                }
                return fieldname;
            }
        }
        /// <summary>
        /// Expense VAT column. The foreign variant here is VatSumFrgn, while DocVatSumField uses
        /// VatSumFC for the header.
        /// </summary>
        public string ExpenseVatSumField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "VatSum";
                }
                else if (DocSource == "S")
                {
                    fieldname = "VatSumSy"; 
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "VatSum";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "VatSumSy"; 
                    }
                    else
                    {
                        fieldname = "VatSumFrgn";
                    }
                }
                return fieldname;
            }
        }
        /// <summary>
        /// Expense total column: LineTotal, TotalSumSy or TotalFrgn. UpdateDocTotal sums it over
        /// the expense table.
        /// </summary>
        public string ExpenseTotalField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "LineTotal";
                }
                else if (DocSource == "S")
                {
                    fieldname = "TotalSumSy";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "LineTotal";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "TotalSumSy";
                    }
                    else
                    {
                        fieldname = "TotalFrgn";
                    }
                }
                return fieldname;
            }
        }
        /// <summary>
        /// Header VAT column: VatSum, VatSumSy or VatSumFC.
        /// </summary>
        public string DocVatSumField {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "VatSum";
                }
                else if (DocSource == "S")
                {
                    fieldname = "VatSumSy";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "VatSum";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "VatSumSy";
                    }
                    else
                    {
                        fieldname = "VatSumFC";
                    }
                }
                return fieldname;
            }
        }

        /// <summary>
        /// Header expense total column: TotalExpns, TotalExpSC or TotalExpFC, the same three
        /// columns CalcDocTotal writes.
        /// </summary>
        public string DocTotalExpField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "TotalExpns";
                }
                else if (DocSource == "S")
                {
                    fieldname = "TotalExpSC";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "TotalExpns";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "TotalExpSC";
                    }
                    else
                    {
                        fieldname = "TotalExpFC";
                    }
                }
                return fieldname;
            }
        }
        /// <summary>
        /// RoundDif, RoundDifSy or RoundDifFc, chosen the same way.
        /// </summary>
        public string DocRoundDifField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "RoundDif";
                }
                else if (DocSource == "S")
                {
                    fieldname = "RoundDifSy";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "RoundDif";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "RoundDifSy";
                    }
                    else
                    {
                        fieldname = "RoundDifFc";
                    }
                }
                return fieldname;
            }
        }

        /// <summary>
        /// Same names as ExpenseVatSumField. UpdateDocTotal uses it to sum VAT over the expense
        /// table.
        /// </summary>
        public string LineVatSumField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "VatSum";
                }
                else if (DocSource == "S")
                {
                    fieldname = "VatSumSy";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "VatSum";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "VatSumSy";
                    }
                    else
                    {
                        fieldname = "VatSumFrgn";
                    }
                }
                return fieldname;
            }
        }
        /// <summary>
        /// GTotal, GTotalSC or GTotalFC, chosen the same way.
        /// </summary>
        public string LineGTotalField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "GTotal";
                }
                else if (DocSource == "S")
                {
                    fieldname = "GTotalSC";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "GTotal";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "GTotalSC";
                    }
                    else
                    {
                        fieldname = "GTotalFC";
                    }
                }
                return fieldname;
            }
        }

        
        /// <summary>
        /// The whole recalculation runs inside one BeginEdit/EndEdit on the header. Every percent
        /// is measured against doctotaltotal, which is the sum of the detail lines in the
        /// LineLineTotalField column, without expenses or VAT.
        /// </summary>
        public void CalcDocTotal() {
            this._drvMaster.BeginEdit();
            decimal doctotaltotal = this._docDetail.GetTableFieldSumTotal(LineLineTotalField);
            if (_drvMaster.Table.Columns.Contains("SF_BefDiscTotal")) {
                this._drvMaster["SF_BefDiscTotal"] = doctotaltotal;
            }
            decimal vatsum = 0;
            decimal vatsumsy = 0;
            decimal vatsumfc = 0;
            decimal exptotal=0;
            decimal exptotalsc = 0;
            decimal exptotalfc = 0;
            // Without an expense table all expense amounts stay zero. The foreign expense total is
            // taken only when IsWriteFc.
            if (_docExpense != null)
            {
                vatsum = _docExpense.GetVatSumTotal();
                vatsumsy = _docExpense.GetVatSumTotalSC();
                vatsumfc = _docExpense.GetVatSumTotalFC();
                exptotal = _docExpense.GetLineTotal();
                exptotalsc = _docExpense.GetLineTotalSC();
                exptotalfc = IsWriteFc ?_docExpense.GetLineTotalFC():decimal.Zero;
            }
            // Gross profit is written only when IsSbo is false; otherwise the row keeps its
            // existing GrosProfit values.
            if (!this.IsSbo) {
                this._drvMaster["GrosProfit"] = this._docDetail.GetGrossProfitTotal();
                this._drvMaster["GrosProfSy"] = this._docDetail.GetGrossProfitTotalSC();
                this._drvMaster["GrosProfFc"] = IsWriteFc?this._docDetail.GetGrossProfitTotalFC():decimal.Zero;
            }
            
            this._drvMaster["TotalExpns"] = exptotal;
            this._drvMaster["TotalExpSC"] = exptotalsc;
            this._drvMaster["TotalExpFC"] = exptotalfc;
           
            decimal totalfc = decimal.Zero;
            decimal dpmtotal = decimal.Zero;
            decimal dpmvatfc = decimal.Zero;
            decimal dpmvatsc = decimal.Zero;
            decimal dpmvat = decimal.Zero;
            // When UpdateDiscSum has set the flag, the stored sums are the inputs and the percents
            // are derived from them. With no line total, every discount and down-payment field,
            // including both percents, is reset to zero.
            if (this._isUpdateDiscSumField) {
                if (doctotaltotal == decimal.Zero) {
                    this._drvMaster["DiscPrcnt"] = 0;
                    this._drvMaster["DiscSum"] = 0;
                    this._drvMaster["DiscSumSy"] = 0;
                    this._drvMaster["DiscSumFC"] = 0;
                    this._drvMaster["DpmPrcnt"] = 0;
                    this._drvMaster["DpmAmnt"] = 0;
                    this._drvMaster["DpmAmntSC"] =0;
                    this._drvMaster["DpmAmntFC"] =0;
                } else {
                    totalfc = DataSetHelper.GetFieldValue<decimal> (this._drvMaster, this.DocDiscSumField, false);
                     // For example, a discount sum of 50 on line totals of 200 gives 25 percent.
                     DocDiscountPercent= totalfc / doctotaltotal * new decimal(100);
                    this._drvMaster["DiscPrcnt"] = DocDiscountPercent;
                    // When PrePaymentOrder is false, dpmtotal stays zero in this branch, so the
                    // down-payment amounts below are written as zero.
                    if (PrePaymentOrder) {
                        dpmtotal = DataSetHelper.GetFieldValue<decimal>(this._drvMaster, this.DocDpmSumField, false);
                        this.DocDpmRate = dpmtotal / doctotaltotal * new decimal(100);
                        this._drvMaster["DpmPrcnt"] = this.DocDpmRate;
                    }
                }
            }  else {
                // Otherwise the percent is the input: 10 percent of line totals of 500 gives a
                // discount of 50 in the line-total column's currency. Outside a prepayment order,
                // the down-payment amount comes from GetDrawnSumFCTotal when IsWriteFc and from
                // GetDrawnSumTotal otherwise. A prepayment order instead takes DocDpmRate percent
                // of the line totals.
                totalfc = DocDiscountPercent * doctotaltotal / new decimal(100);
                if (!PrePaymentOrder){
                if (IsWriteFc) { dpmtotal = _docPrepayment.GetDrawnSumFCTotal(); } else { dpmtotal = _docPrepayment.GetDrawnSumTotal(); }
            } else {
                dpmtotal = DocDpmRate * doctotaltotal / new decimal(100);
            }
            }
            // dpmtotal is multiplied by the document rate for the local column, then also divided
            // by the system rate for the system column. For example, 100 at a document rate of 7
            // and a system rate of 7 gives 700 and 100. FC keeps the amount unchanged.
            this._drvMaster["DpmAmnt"] = _calcContext.Round(dpmtotal * DocCurrencyRate,FieldType.Sum);
            this._drvMaster["DpmAmntSC"] = _calcContext.Round(dpmtotal * DocCurrencyRate / SysCurrencyRate , FieldType.Sum);
            this._drvMaster["DpmAmntFC"] = IsWriteFc ?_calcContext.Round(dpmtotal, FieldType.Sum):decimal.Zero;
            // Drawn down-payment VAT is subtracted only outside prepayment orders. For a foreign
            // document the FC VAT is converted as above; otherwise the local VAT is only divided
            // by the system rate.
            if (!PrePaymentOrder) {
                if (IsWriteFc) {
                    dpmvatfc = _docPrepayment.GetDrawnVatFCTotal();
                    dpmvat =_calcContext.Round(dpmvatfc * DocCurrencyRate , FieldType.Sum);
                    dpmvatsc = _calcContext.Round(dpmvatfc * DocCurrencyRate / SysCurrencyRate, FieldType.Sum);
                } else {
                    dpmvat = _docPrepayment.GetDrawnVatTotal();
                    dpmvatfc = decimal.Zero;
                    dpmvatsc = _calcContext.Round(dpmvat / this.SysCurrencyRate , FieldType.Sum);
                }
            }
            // The discount amount goes through the same conversions as the down-payment amount.
            this._drvMaster["DiscSum"] = _calcContext.Round(totalfc * DocCurrencyRate, FieldType.Sum);
            this._drvMaster["DiscSumSy"] = _calcContext.Round(totalfc * DocCurrencyRate / SysCurrencyRate , FieldType.Sum);
            this._drvMaster["DiscSumFC"] = IsWriteFc?_calcContext.Round(totalfc , FieldType.Sum):decimal.Zero;
            // Header VAT is line VAT plus expense VAT minus the VAT already drawn through down
            // payments.
            this._drvMaster["VatSum"] = this._docDetail.GetVatSumTotal()+ vatsum- dpmvat ;
            this._drvMaster["VatSumSy"] = this._docDetail.GetVatSumTotalSC() + vatsumsy - dpmvatsc;
            this._drvMaster["VatSumFC"] = IsWriteFc ?this._docDetail.GetVatSumTotalFC()+ vatsumfc - dpmvatfc:decimal.Zero;
            if (!PrePaymentOrder) {
                this._drvMaster["DocTotal"] = this._docDetail.GetTableFieldSumTotal("LineTotal") + exptotal 
                    - DataSetHelper.GetFieldValue<decimal>(this._drvMaster, "DiscSum", false) + 
                    this._docDetail.GetVatSumTotal() + vatsum 
                    - DataSetHelper.GetFieldValue<decimal>(this._drvMaster, "DpmAmnt", false) - dpmvat;
                this._drvMaster["DocTotalSy"] = this._docDetail.GetTableFieldSumTotal("TotalSumSy") + exptotalsc 
                    - DataSetHelper.GetFieldValue<decimal>(this._drvMaster, "DiscSumSy", false) +
                    this._docDetail.GetVatSumTotalSC() + vatsumsy 
                    - DataSetHelper.GetFieldValue<decimal>(this._drvMaster, "DpmAmntSC", false) - dpmvatsc;
                this._drvMaster["DocTotalFC"] = IsWriteFc?this._docDetail.GetTableFieldSumTotal("TotalFrgn") + exptotalfc 
                    - DataSetHelper.GetFieldValue<decimal>(this._drvMaster, "DiscSumFC", false) + 
                    this._docDetail.GetVatSumTotalFC()+vatsumfc
                    - DataSetHelper.GetFieldValue<decimal>(this._drvMaster, "DpmAmntFC", false) - dpmvatfc:decimal.Zero;
            } else {
                // A prepayment order's total is only its down-payment amount plus the line VAT;
                // expenses and discount do not enter it.
                this._drvMaster["DocTotal"] = DataSetHelper.GetFieldValue<decimal>(this._drvMaster, "DpmAmnt", false) + this._docDetail.GetVatSumTotal();
                this._drvMaster["DocTotalSy"] = DataSetHelper.GetFieldValue<decimal>(this._drvMaster, "DpmAmntSC", false) + this._docDetail.GetVatSumTotalSC();
                this._drvMaster["DocTotalFC"] =IsWriteFc? DataSetHelper.GetFieldValue<decimal>(this._drvMaster, "DpmAmntFC", false) + this._docDetail.GetVatSumTotalFC():decimal.Zero;
            }
            this._drvMaster.EndEdit();
        }
        /// <summary>
        /// value is an amount in the column chosen by DocDiscSumField, or by DocDpmSumField for a
        /// prepayment order. The flag stays set through the Detail refresh, so CalcDocTotal, if
        /// reached during it, keeps this sum and derives the percent.
        /// </summary>
        public void UpdateDiscSum(decimal value) {
            _isUpdateDiscSumField = true;
            decimal total = this._docDetail.GetTableFieldSumTotal(LineLineTotalField);
            this._drvMaster.BeginEdit();
            // With no line total a percent cannot be derived, so the percent is set to 100 and
            // every amount is zeroed.
            if (total == decimal.Zero) {
                if (!PrePaymentOrder) {
                    this._drvMaster["DiscPrcnt"] = 100;
                    DocDiscountPercent = new decimal(100);
                } else {
                    this._drvMaster["DpmPrcnt"] = 100;
                    DocDpmRate = new decimal(100);
                }
                this._drvMaster["DiscSum"] = 0;
                this._drvMaster["DiscSumSy"] = 0;
                this._drvMaster["DiscSumFC"] = 0;
                this._drvMaster["DpmAmnt"] = 0;
                this._drvMaster["DpmAmntSC"] = 0;
                this._drvMaster["DpmAmntFC"] = 0;
            } else if (!PrePaymentOrder) {
                // For example, an amount of 30 on line totals of 120 gives 25 percent. The amount
                // itself is stored only in the chosen column; the other currency columns are left
                // to CalcDocTotal.
                DocDiscountPercent = value / total * new decimal(100);
                this._drvMaster["DiscPrcnt"] = DocDiscountPercent;
                this._drvMaster[DocDiscSumField] = value;
            } else {
                DocDpmRate = value / total * new decimal(100);
                this._drvMaster["DpmPrcnt"] = DocDpmRate;
                this._drvMaster[DocDpmSumField] = value;
            }
             
            this._drvMaster.EndEdit();
            Detail.RefreshDetailData();
            _isUpdateDiscSumField = false;
        }
        /// <summary>
        /// Clears the flag so the percent stays the input. Here value is a percent, and the amounts
        /// in all three currencies are computed from it before the Detail refresh.
        /// </summary>
        public void UpdateDiscPrcnt(decimal value) {
            _isUpdateDiscSumField = false;
            decimal total = this._docDetail.GetTableFieldSumTotal(LineLineTotalField);
            this._drvMaster.BeginEdit();
            if (total == decimal.Zero) {
                if (!PrePaymentOrder) {
                     DocDiscountPercent = value;
                    this._drvMaster["DiscPrcnt"] = DocDiscountPercent;
                } else {
                    DocDpmRate = value;
                    this._drvMaster["DpmPrcnt"] = DocDpmRate;
                }
                this._drvMaster["DiscSum"] = 0;
                this._drvMaster["DiscSumSy"] = 0;
                this._drvMaster["DiscSumFC"] = 0;
                this._drvMaster["DpmAmnt"] = 0;
                this._drvMaster["DpmAmntSC"] = 0;
                this._drvMaster["DpmAmntFC"] = 0;
            }
            else if (!PrePaymentOrder) {
                 DocDiscountPercent = value;
                this._drvMaster["DiscPrcnt"] = DocDiscountPercent;
                // value * total / 100 is the amount in the line-total column's currency. It is
                // multiplied by the document rate for the local column and further divided by the
                // system rate for the system column. Example: 10 percent of 500 at rates of 7 and
                // 7 gives 350, 50 and, for a foreign document, 50.
                this._drvMaster["DiscSum"] = _calcContext.Round(value * total / new decimal(100) * DocCurrencyRate,FieldType.Sum);
                this._drvMaster["DiscSumSy"] = _calcContext.Round(value * total / new decimal(100) * DocCurrencyRate / this.SysCurrencyRate, FieldType.Sum);
                this._drvMaster["DiscSumFC"] = IsWriteFc ?_calcContext.Round(value * total / new decimal(100),FieldType.Sum):decimal.Zero;
            } else {
               DocDpmRate = value;
                this._drvMaster["DpmPrcnt"] = DocDpmRate;
                this._drvMaster["DpmAmnt"] = _calcContext.Round(value * total / new decimal(100) * DocCurrencyRate,FieldType.Sum);
                this._drvMaster["DpmAmntSC"] = _calcContext.Round(value * total / new decimal(100) * DocCurrencyRate / this.SysCurrencyRate,FieldType.Sum);
                this._drvMaster["DpmAmntFC"] = IsWriteFc?_calcContext.Round(value * total / new decimal(100),FieldType.Sum):decimal.Zero;
            }
            
            this._drvMaster.EndEdit();
            Detail.RefreshDetailData();
        }

        public void UpdateDocRate(decimal value) {
            // DocCurrency is re-read from DocCur first, because the cached currency may be stale
            // and the system-currency check below depends on it.
            DocCurrency=  this._drvMaster["DocCur"].ToString();
            // The setter already rounds the rate, replaces zero by 1 and writes DocRate.
            DocCurrencyRate = value;
            this._drvMaster.BeginEdit();
            this._drvMaster["DocRate"] = DocCurrencyRate;
             // A document in the system currency gets the same value as its system rate.
             if (DocCurrency == _calcContext.SysCurr) {
               SysCurrencyRate = value;
               this._drvMaster["SysRate"] =SysCurrencyRate;
            }
            this._drvMaster.EndEdit();
            Detail.RefreshDetailData();
        }
        /// <summary>
        /// value is the wanted header total in the DocTotalField column. Expenses and their VAT are
        /// taken out first, so TotalDiff is what the lines, after discount or as down payment, must
        /// come to.
        /// </summary>
        public void UpdateDocTotal(decimal value) {	
            decimal expTotal = ((this.Expense == null) ? decimal.Zero : ((this.Expense.GetTableFieldSumTotal(this.ExpenseTotalField) + 
                this.Expense.GetTableFieldSumTotal(this.LineVatSumField))));
            decimal TotalDiff = value - expTotal;
            this._drvMaster.BeginEdit();
            decimal TotalDpm;
            // A prepayment order starts from a 100 percent down payment. Other documents keep
            // their down-payment amount in TotalDpm and start from zero discount, so DocTotalField
            // read after the refresh is the total before discount.
            if (PrePaymentOrder) {
               TotalDpm=decimal.Zero;
                DocDpmRate = new decimal(100);
                this._drvMaster["DpmPrcnt"] = 100;
            }  else {
                TotalDpm = DataSetHelper.GetFieldValue<decimal>(this._drvMaster, this.DocDpmSumField, false);
                DocDiscountPercent= decimal.Zero;
                this._drvMaster["DiscPrcnt"]= 0;
            }
            this.Detail.RefreshDetailData();
            decimal TotalBeforeDiscount = DataSetHelper.GetFieldValue<decimal>(this._drvMaster, this.DocTotalField, false) - expTotal;
            // With no total to scale from, nothing more can be derived and the method returns
            // here.
            if (TotalBeforeDiscount == decimal.Zero) {
                return;
            }
            if (PrePaymentOrder) {
                // For example, wanting 800 out of a total of 1000 gives 80 percent.
                DocDpmRate = TotalDiff / TotalBeforeDiscount* new decimal(100);
                this._drvMaster["DpmPrcnt"] = DocDpmRate;
            } else {
                // TotalDpm is added back to both sides because the header total already has the
                // down payment deducted, so the percent is taken on amounts before that deduction.
                // Example: TotalDiff 850, TotalDpm 100 and a total of 900 give (1 - 950 / 1000) *
                // 100 = 5 percent.
                DocDiscountPercent = (decimal.One - ((TotalDiff + TotalDpm) / (TotalBeforeDiscount + TotalDpm))) * new decimal(100);
                this._drvMaster["DiscPrcnt"] = DocDiscountPercent;
            }
            this.Detail.RefreshDetailData();
            // For prepayment orders the total is read again after the refresh. A discount percent
            // is then set from the gap between it and TotalDiff, followed by another refresh.
            if (PrePaymentOrder) {
                TotalBeforeDiscount = DataSetHelper.GetFieldValue<decimal>(this._drvMaster, this.DocTotalField, false) - expTotal;
                DocDiscountPercent = ((TotalBeforeDiscount - TotalDiff) / TotalBeforeDiscount * new decimal(100));
                this._drvMaster["DiscPrcnt"] = DocDiscountPercent;
                this.Detail.RefreshDetailData();
            }
            // If the refreshed total already equals value, the method stops. Otherwise diffValue
            // is the residue still to absorb; for example, 100.01 against 100 gives 0.01.
            decimal docTotal = DataSetHelper.GetFieldValue<decimal>(this._drvMaster, this.DocTotalField, false);
            if (docTotal == value) {
                return;
            }
            decimal TotalDiscountSum = DataSetHelper.GetFieldValue<decimal>(this._drvMaster, this.DocDiscSumField, false);
            decimal diffValue = docTotal - value;
            // In unit-price mode the residue goes into the last detail row. Its LineTotal is
            // lowered by diffValue times the document rate, and its system and foreign amounts are
            // derived from that new local amount. The header totals are then written straight from
            // value rather than recalculated, and the method returns.
            if (this._dtDetail.Rows.Count > 0) {
                DataRow drDetail = this._dtDetail.Rows[this._dtDetail.Rows.Count - 1];
                if (GetPriceMode() == PriceModeType.UnitPrice) {
                    decimal lastLineTotal = DataSetHelper.GetFieldValue<decimal>(drDetail, "LineTotal", false);
                    lastLineTotal = lastLineTotal + -diffValue * DocCurrencyRate;
                    drDetail["LineTotal"] = _calcContext.Round(lastLineTotal,FieldType.Sum);
                    drDetail["TotalSumSy"] = _calcContext.Round(lastLineTotal / this.SysCurrencyRate,FieldType.Sum);
                    drDetail["TotalFrgn"] = IsWriteFc ?_calcContext.Round(lastLineTotal / DocCurrencyRate,FieldType.Sum):decimal.Zero;
                    this._drvMaster["DocTotal"] = _calcContext.Round(value * this.DocCurrencyRate,FieldType.Sum);
                    this._drvMaster["DocTotalSy"] = _calcContext.Round(value * DocCurrencyRate / this.SysCurrencyRate,FieldType.Sum);
                    this._drvMaster["DocTotalFC"] = IsWriteFc ?_calcContext.Round(value , FieldType.Sum):decimal.Zero;
                    this._drvMaster["DiscSum"] = _calcContext.Round(TotalDiscountSum * this.DocCurrencyRate,FieldType.Sum);
                    this._drvMaster["DiscSumSy"] = _calcContext.Round(TotalDiscountSum * DocCurrencyRate / this.SysCurrencyRate,FieldType.Sum);
                    this._drvMaster["DiscSumFC"] = IsWriteFc?_calcContext.Round(TotalDiscountSum ,FieldType.Sum):decimal.Zero;
                    this._drvMaster["DiscPrcnt"] = DocDiscountPercent;
                    this._drvMaster.EndEdit();
                    return;
                }
            }
            // In gross-price mode, or with no detail rows, the residue is added to the discount
            // amount and the percent is recomputed from it. For example, a discount of 20 plus a
            // residue of 0.01 on line totals of 400 gives 5.0025 percent. With no line total, the
            // discount and the target total are both zeroed.
            TotalDiscountSum = TotalDiscountSum + diffValue;
            decimal lineTotalSum = this._docDetail.GetTableFieldSumTotal(LineLineTotalField);
            if (lineTotalSum != decimal.Zero){
                DocDiscountPercent = ( TotalDiscountSum / lineTotalSum * new decimal(100));
            }else {
                this.DocDiscountPercent = decimal.Zero;
                value = decimal.Zero;
                TotalDiscountSum = decimal.Zero;
            }
            this._drvMaster["DiscPrcnt"] = DocDiscountPercent;
            Detail.RefreshDetailData();
            // After the refresh the header totals and discount amounts are overwritten from value
            // and TotalDiscountSum, so each currency's total is the requested value converted and
            // rounded.
            this._drvMaster["DocTotal"] = _calcContext.Round(value * this.DocCurrencyRate,FieldType.Sum);
            this._drvMaster["DocTotalSy"] = _calcContext.Round(value * DocCurrencyRate / this.SysCurrencyRate,FieldType.Sum);
            this._drvMaster["DocTotalFC"] =IsWriteFc? _calcContext.Round(value ,FieldType.Sum):decimal.Zero;
            this._drvMaster["DiscSum"] = _calcContext.Round(TotalDiscountSum * this.DocCurrencyRate,FieldType.Sum);
            this._drvMaster["DiscSumSy"] = _calcContext.Round(TotalDiscountSum * DocCurrencyRate / this.SysCurrencyRate,FieldType.Sum);
            this._drvMaster["DiscSumFC"] = IsWriteFc ?_calcContext.Round(TotalDiscountSum,FieldType.Sum):decimal.Zero;
            this._drvMaster["DiscPrcnt"] = DocDiscountPercent;
            this._drvMaster.EndEdit();
        }
        /// <summary>
        /// Header discount amount column: DiscSum, DiscSumSy or DiscSumFC. CalcDocTotal reads it,
        /// and UpdateDiscSum writes it.
        /// </summary>
        public string DocDiscSumField {
            get {
                string fieldname = string.Empty;
                if (DocSource == "L") {
                    fieldname = "DiscSum";
                } else if (DocSource == "S") {
                    fieldname =  "DiscSumSy";
                } else if (DocSource == "C") {
                    if (DocCurrency == _calcContext.LocalCurr) {
                        fieldname = "DiscSum";
                    } else if (DocCurrency == _calcContext.SysCurr) {
                        fieldname = "DiscSumSy";
                    } else {
                        fieldname = "DiscSumFC";
                    }
                }
                return fieldname;
            }
        }
        /// <summary>
        /// Header down-payment amount column: DpmAmnt, DpmAmntSC or DpmAmntFC.
        /// </summary>
        public string DocDpmSumField {
            get {
                string fieldname=string.Empty;
                if (DocSource == "L") {
                    fieldname = "DpmAmnt";
                } else if (DocSource == "S") {
                    fieldname = "DpmAmntSC";
                } else if (DocSource == "C") {
                    if (this.DocCurrency == _calcContext.LocalCurr) {
                        fieldname =  "DpmAmnt";
                    } else if (DocCurrency == _calcContext.SysCurr) {
                        fieldname = "DpmAmntSC";
                    } else {
                        fieldname = "DpmAmntFC";
                    }
                }
                return fieldname;
            }
        }
        /// <summary>
        /// Header grand total column: DocTotal, DocTotalSy or DocTotalFC. UpdateDocTotal measures
        /// its target against this column.
        /// </summary>
        public string DocTotalField {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "DocTotal";
                }
                else if (DocSource == "S")
                {
                    fieldname = "DocTotalSy";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "DocTotal";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "DocTotalSy";
                    }
                    else
                    {
                        fieldname = "DocTotalFC";
                    }
                }
                return fieldname;
            }
        }
        /// <summary>
        /// PaidToDate, PaidSys or PaidFC, chosen the same way.
        /// </summary>
        public string PaidField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "PaidToDate";
                }
                else if (DocSource == "S")
                {
                    fieldname = "PaidSys";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "PaidToDate";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "PaidSys";
                    }
                    else
                    {
                        fieldname = "PaidFC";
                    }
                }
                return fieldname;
            }
        }

        /// <summary>
        /// Detail line total column used as the base for every percent: LineTotal, TotalSumSy or
        /// TotalFrgn.
        /// </summary>
        public string LineLineTotalField
        {
            get
            {
                string fieldname = string.Empty;
                if (DocSource == "L")
                {
                    fieldname = "LineTotal";
                }
                else if (DocSource == "S")
                {
                    fieldname = "TotalSumSy";
                }
                else if (DocSource == "C")
                {
                    if (DocCurrency == _calcContext.LocalCurr)
                    {
                        fieldname = "LineTotal";
                    }
                    else if (DocCurrency == _calcContext.SysCurr)
                    {
                        fieldname = "TotalSumSy";
                    }
                    else
                    {
                        fieldname = "TotalFrgn";
                    }
                }
                return fieldname;
            }
        }

    }
}
