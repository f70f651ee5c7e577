/*
 * Keeps one document detail DataRow and its decimal fields in step: it reads prices, quantity, tax
 * and totals from the row, each rounded by the owning DocumentCalculate, and recomputes the
 * dependent fields when one of them is edited. The constructor loads the fields through
 * InitPropertyValue. Each Modify* method changes the fields in memory and sets _isChanged, and
 * AccpteChanged later writes them back to the row. DocMaster.PriceMode decides which price drives
 * the others (net PriceBefDi or gross GPBefDisc) and the order of CalcLineTotal, CalcVatSum and
 * CalcGTotal. DocMaster.DocSourceCurrency decides which of the local, system or foreign columns is
 * the source the other two are converted from.
 */
using System;
using System.Data;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.Document;

namespace TORNERIA.EntityModel.CalcDocument
{
    /// <summary>
    /// Calculation wrapper for one detail row; every rounding, rate, price mode and document
    /// discount comes from the DocumentCalculate passed to the constructor.
    /// </summary>
    public class DocumentDetail
    {
        /// <summary>
        /// Set by the calculation paths and cleared after a write-back; AccpteChanged does nothing
        /// while it is false, so setting a property directly is not saved unless ForceAccpteChanged
        /// is used.
        /// </summary>
        private bool _isChanged;

        public string WhsCode { get; set; }

        public Decimal Quantity { get; set; }

        public string ItemCode { get; set; }

        /// <summary>
        /// The code converts the tax amount in three currencies: VatSum is the local amount,
        /// VatSumFrgn the document currency (local divided by DocRate), and VatSumSy the system
        /// currency (local divided by SysRate).
        /// </summary>
        public Decimal VatSum { get; set; }
        public Decimal VatSumFrgn { get; set; }
        public Decimal VatSumSy { get; set; }
        public Decimal PriceBefDi { get; set; }
        public Decimal GPBefDisc { get; set; }
        public Decimal Price { get; set; }
        public Decimal PriceAfVAT { get; set; }
        public string VatGroup { get; set;  }
        public Decimal VatPrcnt { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Line currency rate, multiplied into line amounts to reach local currency; it is 1 for
        /// local-currency lines.
        /// </summary>
        public Decimal Rate { get; set; }
        public Decimal DiscPrcnt { get; set; }
        public Decimal LineTotal { get; set; }
        public Decimal TotalFrgn { get; set; }
        public Decimal TotalSumSy { get; set; }
        public Decimal GTotal { get; set; }
        public Decimal GTotalFC { get; set; }
        public Decimal GTotalSC { get; set; }
        /// <summary>
        /// InitPropertyValue does not load these; AccpteChanged writes the row's open sums from
        /// LineTotal, TotalFrgn and TotalSumSy, not from these properties.
        /// </summary>
        public Decimal OpenSum { get; set; }
        public Decimal OpenSumFC { get; set; }
        public Decimal OpenSumSys { get; set; }
        public Decimal OpenQty { get; set; }
        public Decimal OpenCreQty { get; set; }
     
        /// <summary>
        /// Empty for new rows, and also empty when the row holds "0" or "-1".
        /// </summary>
        public string TargetType { get; set; }

        /// <summary>
        /// 初始化内置属性数据
        /// </summary>
        private void InitPropertyValue(DataRow dr)
        {
            // For a null or deleted row all properties keep their defaults (zero or null), and
            // TargetType is left unset.
            if (dr == null || dr.RowState == DataRowState.Deleted)
                return;
            ItemCode = dr.GetFieldValue<string>("ItemCode");
            WhsCode = dr.GetFieldValue<string>("WhsCode");
            VatGroup = dr.GetFieldValue<string>("VatGroup");
            Currency = dr.GetFieldValue<string>("Currency");
            // A missing currency falls back to local currency, which then forces Rate to 1 below.
            if (string.IsNullOrEmpty(Currency)) Currency = DocMaster.DocContextParam.LocalCurr;
            // Every numeric value is rounded by its field type on load, so later checks such as
            // Rate == 0 see rounded values.
            Quantity = DocMaster.Round(dr.GetFieldValue<Decimal>("Quantity"),FieldType.Quantity);
            VatSum = DocMaster.Round(dr.GetFieldValue<Decimal>("VatSum"),FieldType.Sum);
            VatSumFrgn = DocMaster.Round( dr.GetFieldValue<Decimal>("VatSumFrgn"),FieldType.Sum);
            VatSumSy = DocMaster.Round(dr.GetFieldValue<Decimal>("VatSumSy"),FieldType.Sum);
            PriceBefDi = DocMaster.Round(dr.GetFieldValue<Decimal>("PriceBefDi"),FieldType.Price);
            GPBefDisc = DocMaster.Round(dr.GetFieldValue<Decimal>("GPBefDisc"),FieldType.Price);
            Price = DocMaster.Round(dr.GetFieldValue<Decimal>("Price"),FieldType.Price);
            PriceAfVAT = DocMaster.Round(dr.GetFieldValue<Decimal>("PriceAfVAT"),FieldType.Price);
            VatPrcnt = DocMaster.Round(dr.GetFieldValue<Decimal>("VatPrcnt"),FieldType.Rate);
            // Service forms keep no open quantity.
            OpenQty = DocMaster.FormInfo.IsService ? 0 : DocMaster.Round(dr.GetFieldValue<Decimal>("OpenQty"),FieldType.Quantity);
            if (Currency == DocMaster.DocContextParam.LocalCurr)
            {
                Rate = 1;
            }
            else
            {
                Rate = DocMaster.Round(dr.GetFieldValue<Decimal>("Rate"),FieldType.Rate);
                // A stored zero rate is filled from the document rate when the line currency is
                // the document currency, or from the system rate when it is the system currency;
                // for any other currency it stays 0.
                if (Rate == 0)
                {
                    if (Currency == DocMaster.DocCur)
                        Rate = DocMaster.DocRate;
                    else if (Currency == DocMaster.DocContextParam.SysCurr)
                        Rate = DocMaster.SysRate;
                }
            }

            DiscPrcnt = DocMaster.Round(dr.GetFieldValue<Decimal>("DiscPrcnt"),FieldType.Percent);
            LineTotal = DocMaster.Round(dr.GetFieldValue<Decimal>("LineTotal"),FieldType.Sum);
            TotalFrgn = DocMaster.Round(dr.GetFieldValue<Decimal>("TotalFrgn"),FieldType.Sum);
            TotalSumSy = DocMaster.Round(dr.GetFieldValue<Decimal>("TotalSumSy"),FieldType.Sum);
            GTotal = DocMaster.Round(dr.GetFieldValue<Decimal>("GTotal"),FieldType.Sum);
            GTotalFC = DocMaster.Round(dr.GetFieldValue<Decimal>("GTotalFC"),FieldType.Sum);
            GTotalSC = DocMaster.Round(dr.GetFieldValue<Decimal>("GTotalSC"),FieldType.Sum);
            // A new row takes its tax rate from the VatGroup table and ignores the stored
            // VatPrcnt. The lookup key is upper-cased, and if the group is not found the stored
            // rate is kept.
            if (dr.RowState == DataRowState.Added)
            {
                //如果税组号为空，则默认税率为0
                if (string.IsNullOrEmpty(VatGroup))
                {
                    VatPrcnt = 0;
                }
                else
                {
                    if (DocMaster.DocContextParam.VatGroup.TryGetValue(VatGroup.ToUpper(), out VatGroupModel model))
                        VatPrcnt = model.GetRate();
                }
                // A new row has no target document yet.
                TargetType = "";
            }
            else
            {
                TargetType = dr.GetFieldValue<string>("TargetType");
                if (TargetType == "0" || TargetType == "-1") TargetType = "";
            }
        }

        /// <summary>
        /// 刷新数据源属性
        /// </summary>
        public void RefreshData()
        {
            // Re-reading the row discards any computed values that were not yet written back.
            InitPropertyValue(DetailRow);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public void ForceAccpteChanged()
        {
            // Writes all fields even when no calculation has run since the last write-back.
            _isChanged = true;
            AccpteChanged();
        }

        public void AccpteChanged()
        {
            if (!_isChanged)
                return;
            // BeginEdit and EndEdit group all assignments into one row edit. Open sums are reset
            // to the full line totals, not taken from the OpenSum properties.
            DetailRow.BeginEdit();

            DetailRow["VatSum"] = VatSum;
            DetailRow["VatSumFrgn"] = VatSumFrgn;
            DetailRow["VatSumSy"] = VatSumSy;
            DetailRow["PriceBefDi"] = PriceBefDi;
            DetailRow["GPBefDisc"] = GPBefDisc;
            DetailRow["Rate"] = Rate;
            DetailRow["Quantity"] = Quantity;
            DetailRow["VatPrcnt"] = VatPrcnt;
            DetailRow["Price"] = Price;
            DetailRow["PriceAfVAT"] = PriceAfVAT;
            DetailRow["DiscPrcnt"] = DiscPrcnt;
            DetailRow["LineTotal"] = LineTotal;
            DetailRow["TotalFrgn"] = TotalFrgn;
            DetailRow["TotalSumSy"] = TotalSumSy;
            DetailRow["GTotal"] = GTotal;
            DetailRow["GTotalFC"] = GTotalFC;
            DetailRow["GTotalSC"] = GTotalSC;
            DetailRow["OpenSum"] = LineTotal;
            DetailRow["OpenSumFC"] = TotalFrgn;
            DetailRow["OpenSumSys"] = TotalSumSy;
            DetailRow["TargetType"] = TargetType;
            // On a new row nothing has been processed yet, so the open quantities equal the
            // quantity.
            if (DetailRow.RowState == DataRowState.Added)
            {
                DetailRow["OpenQty"] = Quantity;
                DetailRow["OpenCreQty"] = Quantity;
            }
            else
            {
                if (DocMaster.FormInfo.IsService)
                {
                    DetailRow["OpenQty"] = 0;
                    DetailRow["OpenCreQty"] = 0;
                }
                else
                {
                    // inOpenQty is the difference between the rounded Quantity and OpenQty that
                    // the helper returns with its true flag. The new open quantity is Quantity
                    // minus it: for example, a difference of 6 with Quantity 12 gives OpenQty 6.
                    var inOpenQty = DocMaster.Round(DetailRow.GetFieldValue<Decimal>("Quantity", true), FieldType.Quantity) - DocMaster.Round(DetailRow.GetFieldValue<Decimal>("OpenQty", true), FieldType.Quantity);
                    DetailRow["OpenQty"] = Quantity - inOpenQty;
                    DetailRow["OpenCreQty"] = Quantity - inOpenQty;
                }
               
            }
            DetailRow.EndEdit();
            // Cleared only after a complete write, so a later AccpteChanged is a no-op until
            // another change.
            _isChanged = false;
        }

        /// <summary>
        /// DocMaster must be assigned before InitPropertyValue runs, because every rounding and
        /// rate fallback in it reads DocMaster.
        /// </summary>
        public DocumentDetail(DocumentCalculate documentMaster, DataRow dr)
        {
            DocMaster = documentMaster;
            DetailRow = dr;
            InitPropertyValue(dr);
        }

        /// <summary>
        /// Supplies rounding, DocRate, SysRate, PriceMode, DocSourceCurrency, IsWriteFc and the
        /// document discount.
        /// </summary>
        public DocumentCalculate DocMaster { get; }

        public DataRow DetailRow { get; }

        #region Private Calc Help
        /// <summary>
        /// 行折扣比例
        /// </summary>
        private Decimal GetDiscount()
        {
            // Multiplier after the line discount: DiscPrcnt 15 gives 0.85, and DiscPrcnt 100 gives
            // 0.
            return (100 - DiscPrcnt) / 100;
        }
        /// <summary>
        /// 整单折扣比例
        /// </summary>
        private Decimal GetDocumentDiscount()
        {
            // Multiplier after the document discount; in this class it is applied only to tax
            // amounts.
            return (100 - DocMaster.DiscPrcnt) / 100;
        }

        /// <summary>
        /// In gross mode the gross totals are built first from GPBefDisc, then tax and net totals
        /// are taken out of them. In unit mode the net totals come first, then tax, then gross.
        /// Swapping the order would derive values from stale totals.
        /// </summary>
        private void CalcVatSumLineTotalGTotal()
        {
            _isChanged = true;
            if (DocMaster.PriceMode == PriceModeType.GrossPrice)
            {
                CalcGTotal();
                CalcVatSum();
                CalcLineTotal();
            }
            else
            {
                CalcLineTotal();
                CalcVatSum();
                CalcGTotal();
            }
        }

        #endregion
        #region //单价、数量、单价不含税、折扣
        /// <summary>
        ///     更改单价
        /// </summary>
        public void ModifyPrice(bool isClearDiscount = false)
        {
            // Works only in unit price mode, where PriceBefDi is the value the others follow.
            if (DocMaster.PriceMode == PriceModeType.GrossPrice)
                return;
            // The non-short-circuit & means the discount is cleared only when the context is a
            // client and the caller asked for it.
            if (DocMaster.DocContextParam.IsClient & isClearDiscount)
                DiscPrcnt = 0;
            var discPrcnt = GetDiscount();
            var taxRate = VatPrcnt / 100;
            // Example with PriceBefDi 100, VatPrcnt 13 and DiscPrcnt 10: GPBefDisc 113, Price 90
            // and PriceAfVAT 101.7, before rounding.
            GPBefDisc = DocMaster.Round(PriceBefDi * (1 + taxRate),FieldType.Price);
            Price = DocMaster.Round(PriceBefDi * discPrcnt, FieldType.Price);
            PriceAfVAT = DocMaster.Round(PriceBefDi * (1 + taxRate) * discPrcnt,FieldType.Price);

            CalcVatSumLineTotalGTotal();
        }

        /// <summary>
        ///     更改数量
        /// </summary>
        public void ModifyQuantity()
        {
            // Prices do not depend on quantity, so only the totals and tax are recomputed.
            CalcVatSumLineTotalGTotal();
        }

        /// <summary>
        ///     更改含税单价
        /// </summary>
        public void ModifyGrossPrice(bool isClearDiscount = false)
        {
            // Works only in gross price mode, where GPBefDisc is the value the others follow.
            if (DocMaster.PriceMode == PriceModeType.UnitPrice)
                return;
            //如果是采购，则清空折扣
            if (DocMaster.DocContextParam.IsClient & isClearDiscount)
                DiscPrcnt = 0;
            var discPrcnt = GetDiscount();
            var taxRate = VatPrcnt / 100;
            // Example with GPBefDisc 113, 13% tax and 10% discount: PriceBefDi 100, PriceAfVAT
            // 101.7, and Price 90. Price is derived from the already rounded PriceAfVAT, so its
            // rounding follows from that value.
            PriceBefDi = DocMaster.DocContextParam.Round(GPBefDisc / (1 + taxRate), FieldType.Price);
            PriceAfVAT = DocMaster.DocContextParam.Round(GPBefDisc * discPrcnt,FieldType.Price);
            Price = DocMaster.DocContextParam.Round(PriceAfVAT / (1 + taxRate), FieldType.Price);

            CalcVatSumLineTotalGTotal();
        }

        /// <summary>
        ///     更改折扣比例
        /// </summary>
        public void ModifyDiscPrcnt()
        {
            // Sends the recalculation to the method for the current mode's driving price. The
            // default false keeps the new discount instead of clearing it.
            if (DocMaster.PriceMode == PriceModeType.UnitPrice)
                ModifyPrice();
            else
                ModifyGrossPrice();
        }

        /// <summary>
        ///     更改税组
        /// </summary>
        public void ModifyVatGroup()
        {
            // VatGroup is not looked up here, so the new rate must already be in VatPrcnt; this
            // only re-derives prices and totals from it.
            if (DocMaster.PriceMode == PriceModeType.UnitPrice)
                ModifyPrice();
            else
                ModifyGrossPrice();
        }

        #endregion

        #region=====含税总计改变

        /// <summary>
        ///     含税总计改变
        /// </summary>
        /// <procInfo>更改价格：采购发票、采购订单、项目采购订单、销售发票、销售订单、项目销售订单</procInfo>
        public void ModifyGTotal()
        {
            // Works only in gross mode. The edited source-currency gross total is taken as given,
            // and the line discount is worked back from it.
            if (DocMaster.PriceMode == PriceModeType.UnitPrice)
                return;
            _isChanged = true;
            var inQuantity = Quantity;
            // A zero quantity is treated as one unit, so the per-unit divisions below never divide
            // by zero quantity.
            if (inQuantity == 0) inQuantity = 1;
            // With no gross price, one unit's share of the total becomes the price, so the
            // discount works out to 0.
            if (GPBefDisc == 0)
                GPBefDisc = DocMaster.Round(GetLineGTotal() / inQuantity,FieldType.Price);
            if (GPBefDisc == 0)
            {
                // The price is still zero only when the total is zero, and then the line counts as
                // fully discounted.
                DiscPrcnt = 100;
            }
            else
            {
                // The discount is 100 minus the share of the undiscounted total that is actually
                // charged. For example, a total of 1017 with DocRate and Rate 1, 10 units and
                // GPBefDisc 113 gives 1017/10/113 = 0.9, so DiscPrcnt is 10.
                DiscPrcnt =
                    DocMaster.Round(100 -
                    DocMaster.Round(GetLineGTotal() * DocMaster.DocRate,FieldType.Sum) /
                                    inQuantity / GPBefDisc / Rate *
                                    100,FieldType.Percent);
            }
                
            // These use the discount that was just worked out, not the one the row had before.
            var discPrcnt = GetDiscount();
            var taxRate = VatPrcnt / 100;
            //如果折扣前单价为0
            if (GPBefDisc == 0)
            {
                Price = 0;
                PriceBefDi = 0;
                PriceAfVAT = 0;
            }
            else
            {
                // Net and gross prices are rebuilt from GPBefDisc and the new discount. PriceAfVAT
                // is taken from the edited total per unit.
                Price = DocMaster.DocContextParam.Round(DocMaster.Round(GPBefDisc * discPrcnt,FieldType.Sum) / (1 + taxRate), FieldType.Price);
                PriceBefDi = DocMaster.DocContextParam.Round(GPBefDisc / (1 + taxRate), FieldType.Price);
                PriceAfVAT = DocMaster.DocContextParam.Round(GPBefDisc * GetLineGTotal() * DocMaster.DocRate / inQuantity / GPBefDisc / Rate, FieldType.Price);

            }

            // The edited total sits in the source column; the other two currency columns are
            // converted from it. The foreign column is written only when IsWriteFc is set.
            if (DocMaster.DocSourceCurrency == DocSourceCurrencyType.Document)
            {
                GTotalSC = DocMaster.DocContextParam.Round(GTotal / DocMaster.SysRate,FieldType.Sum);
                GTotalFC = DocMaster.IsWriteFc ? DocMaster.DocContextParam.Round(GTotal / DocMaster.DocRate,FieldType.Sum) : 0;
            }
            else if (DocMaster.DocSourceCurrency == DocSourceCurrencyType.System)
            {
                GTotal = DocMaster.DocContextParam.Round(GTotalSC * DocMaster.SysRate,FieldType.Sum);
                GTotalFC = DocMaster.IsWriteFc ? DocMaster.DocContextParam.Round(GTotalSC * DocMaster.SysRate / DocMaster.DocRate,FieldType.Sum) : 0;
            }
            else
            {
                GTotal = DocMaster.DocContextParam.Round(GTotalFC * DocMaster.DocRate,FieldType.Sum);
                GTotalSC = DocMaster.DocContextParam.Round(GTotalFC * DocMaster.DocRate / DocMaster.SysRate,FieldType.Sum);
            }
            // Without isModifySelf these run the linked path: net totals are taken out of the new
            // gross totals, then tax.
            CalcLineTotal(false, true);
            CalcVatSum(false, true);
        }

        #endregion

        #region=========行总计改变

        /// <summary>
        ///     行总计改变
        /// </summary>
        /// <procInfo>采购发票、采购订单、项目采购订单、销售发票、销售订单、项目销售订单修改价格</procInfo>
        public void ModifyLineTotal()
        {
            // Works only in unit price mode. The edited source-currency net total is taken as
            // given, and the line discount is worked back from it.
            if (DocMaster.PriceMode == PriceModeType.GrossPrice)
                return;
            _isChanged = true;
            var inQuantity = Quantity;
            if (inQuantity == 0) inQuantity = 1;
            // Without a price before discount the line total per unit is used as the price, so the
            // discount works out to 0.
            if (PriceBefDi == 0)
                PriceBefDi = DocMaster.Round(GetLineTotal() / inQuantity,FieldType.Price);
            // PriceBefDi is still zero only for a zero total, which is treated as a 100% discount.
            if (PriceBefDi == 0)
            {
                DiscPrcnt = 100;
            }
            else
            {
                // Example with LineTotal 900, 10 units, PriceBefDi 100 and both rates 1:
                // 900/10/100 = 0.9, so DiscPrcnt is 10.
                DiscPrcnt =
                    DocMaster.Round(100 -
                    GetLineTotal() * DocMaster.DocRate /
                                    inQuantity / PriceBefDi / Rate * 100,FieldType.Percent);
            }

            var discPrcnt = GetDiscount();
            var taxRate = VatPrcnt / 100;

            // The discounted net and gross prices are rebuilt from the unchanged PriceBefDi and
            // the new discount.
            Price = DocMaster.Round(discPrcnt * PriceBefDi,FieldType.Price);
            PriceAfVAT = DocMaster.Round(discPrcnt * PriceBefDi * (1 + taxRate),FieldType.Price);
            GPBefDisc = DocMaster.Round(PriceBefDi * (1 + taxRate),FieldType.Price);

            // CalcLineTotal(true) keeps the edited source total and converts the other currencies
            // and tax. CalcGTotal then rebuilds the gross totals from PriceAfVAT.
            CalcLineTotal(true);
            CalcGTotal();
        }

        #endregion
        #region 计算价格
        /// <summary>
        /// 给含税总计赋值，只处理同币种赋值
        /// </summary>
        private void CalcGTotal()
        {
            // Builds the gross totals in all three currencies from the driving price of the
            // current mode.
            var discPrcnt = GetDiscount();
            var quantity = Quantity;
            // A zero quantity counts as one unit, so a line without a quantity still shows one
            // unit's total.
            if (quantity == 0)
                quantity = 1;
            //更改单价：采购发票、采购订单、项目采购订单、销售发票、销售订单、项目销售订单
            if (DocMaster.PriceMode == PriceModeType.UnitPrice)
            {
                // Unit mode example: PriceAfVAT 101.7, 10 units and Rate 1 give GTotal 1017.
                // GTotalSC is that amount divided by SysRate, and GTotalFC is the rounded local
                // amount divided by DocRate, only when IsWriteFc is set.
                GTotalFC = DocMaster.IsWriteFc ? DocMaster.Round(DocMaster.Round(PriceAfVAT * quantity * Rate,FieldType.Sum) / DocMaster.DocRate,FieldType.Sum) : 0;
                GTotal = DocMaster.Round(PriceAfVAT * quantity * Rate,FieldType.Sum);
                GTotalSC = DocMaster.Round(PriceAfVAT * quantity * Rate / DocMaster.SysRate,FieldType.Sum);
            }
            else //含税单价
            {
                // In gross mode the discounted gross amount in line currency comes from GPBefDisc,
                // quantity and line discount, and Rate then converts it to local.
                var lineTotalSum = DocMaster.Round(GPBefDisc * quantity * discPrcnt,FieldType.Sum);
                GTotalFC = DocMaster.IsWriteFc ? DocMaster.Round(DocMaster.Round(lineTotalSum * Rate,FieldType.Sum) / DocMaster.DocRate,FieldType.Sum) :  0;
                GTotal = DocMaster.Round(lineTotalSum * Rate,FieldType.Sum);
                GTotalSC = DocMaster.Round(GTotal / DocMaster.SysRate,FieldType.Sum);
            }
        }

        /// <summary>
        /// 获取含税总计
        /// </summary>
        private Decimal GetLineGTotal()
        {
            // Picks the gross total from the source column. For a foreign source whose document
            // currency equals local currency (compared case-insensitively), GTotal is used instead
            // of GTotalFC.
            if (DocMaster.DocSourceCurrency == DocSourceCurrencyType.Document)
                return GTotal;
            else if (DocMaster.DocSourceCurrency == DocSourceCurrencyType.System)
                return GTotalSC;
            else
                return string.Compare(DocMaster.DocCur, DocMaster.DocContextParam.LocalCurr, true) == 0 ? GTotal : GTotalFC;
        }

        /// <summary>
        /// 获取行总计
        /// </summary>
        private Decimal GetLineTotal()
        {
            // Same source selection as GetLineGTotal, but with no local-currency special case for
            // a foreign source.
            if (DocMaster.DocSourceCurrency == DocSourceCurrencyType.Document)
                return LineTotal;
            else if (DocMaster.DocSourceCurrency == DocSourceCurrencyType.System)
                return TotalSumSy;
            else
                return TotalFrgn;
        }

        /// <summary>
        /// 计算行总计
        /// </summary>
        private void CalcLineTotal(bool isModifySelf = false, bool isCalcDiscount = false)
        {
            // There are two paths. With isModifySelf the source net total stays as it is, and the
            // other currencies and tax (reduced by the document discount) are derived from it
            // before returning. Otherwise the net totals are rebuilt from the gross totals or from
            // PriceBefDi, depending on price mode.
            var discPrcnt = GetDiscount();
            var taxRate = VatPrcnt / 100;
            var docGTotalDisc = GetDocumentDiscount();
            var inQuantity = Quantity;
            if (inQuantity == 0) inQuantity = 1;
            #region 自身计算

            if (isModifySelf)
            {
                if (DocMaster.DocSourceCurrency == DocSourceCurrencyType.Document)
                {
                    // Tax includes the document discount: LineTotal 100, 13% tax, a 5% document
                    // discount and DocRate 1 give 100 × 0.13 × 0.95 = 12.35.
                    VatSum = DocMaster.Round(LineTotal * taxRate * docGTotalDisc * DocMaster.DocRate,FieldType.Sum);
                    VatSumSy = DocMaster.Round(LineTotal * taxRate * docGTotalDisc * DocMaster.DocRate / DocMaster.SysRate,FieldType.Sum);
                    VatSumFrgn = DocMaster.IsWriteFc ? DocMaster.Round(LineTotal * taxRate * docGTotalDisc * DocMaster.DocRate,FieldType.Sum) : 0;
                    TotalSumSy = DocMaster.Round(LineTotal / DocMaster.SysRate,FieldType.Sum);
                    TotalFrgn = DocMaster.IsWriteFc ? DocMaster.Round(LineTotal / DocMaster.DocRate,FieldType.Sum) : 0;
                }
                else if (DocMaster.DocSourceCurrency == DocSourceCurrencyType.System)
                {
                    VatSum = DocMaster.Round(TotalSumSy * taxRate * docGTotalDisc * DocMaster.DocRate,FieldType.Sum);
                    VatSumSy = DocMaster.Round(TotalSumSy * taxRate * docGTotalDisc,FieldType.Sum);
                    VatSumFrgn = DocMaster.IsWriteFc ? DocMaster.Round(TotalSumSy * taxRate * docGTotalDisc / DocMaster.SysRate * DocMaster.DocRate,FieldType.Sum) : 0;
                    TotalFrgn = DocMaster.IsWriteFc ? DocMaster.Round(TotalSumSy / DocMaster.SysRate * DocMaster.DocRate,FieldType.Sum) : 0;
                    LineTotal = DocMaster.Round(TotalSumSy / DocMaster.SysRate,FieldType.Sum);
                }
                else
                {
                    VatSumFrgn = DocMaster.Round(TotalFrgn * taxRate * docGTotalDisc,FieldType.Sum);
                    VatSum = DocMaster.Round(TotalFrgn * taxRate * docGTotalDisc * DocMaster.DocRate,FieldType.Sum);
                    VatSumSy = DocMaster.Round(TotalFrgn * taxRate * docGTotalDisc * DocMaster.DocRate / DocMaster.SysRate,FieldType.Sum);
                    LineTotal = DocMaster.Round(TotalFrgn * DocMaster.DocRate,FieldType.Sum);
                    TotalSumSy = DocMaster.Round(TotalFrgn * DocMaster.DocRate / DocMaster.SysRate,FieldType.Sum);
                }

                // The linked calculation below must not run, because it would overwrite the total
                // that was just edited.
                return;
            }

            #endregion

            #region  联动计算
            // In gross mode the net total is the gross total minus the tax contained in it: GTotal
            // 113 at 13% gives 113/1.13 × 0.13 = 13 of tax, so LineTotal is 100.
            if (DocMaster.PriceMode == PriceModeType.GrossPrice)
            {
                //含税改变1、含税总计2、价格3、整单折扣不含税4
                TotalFrgn = GTotalFC - DocMaster.Round(GTotalFC / (1 + taxRate) * taxRate,FieldType.Sum);
                LineTotal = GTotal - DocMaster.Round(GTotal / (1 + taxRate) * taxRate,FieldType.Sum);
                TotalSumSy = GTotalSC - DocMaster.Round(GTotalSC / (1 + taxRate) * taxRate,FieldType.Sum);
            }
            else
            {
                // Unit mode net amount in line currency: PriceBefDi × line discount × quantity,
                // which Rate then converts to local.
                var lineTotal = DocMaster.Round(PriceBefDi * discPrcnt * inQuantity,FieldType.Sum);
                //折扣前单价1 整单折扣不含税2 数量3 
                TotalFrgn = DocMaster.IsWriteFc ? DocMaster.Round(lineTotal * Rate / DocMaster.DocRate,FieldType.Sum) : 0;
                LineTotal = DocMaster.Round(lineTotal * Rate,FieldType.Sum);
                // The system total is taken from the already rounded local total.
                TotalSumSy = DocMaster.Round(LineTotal / DocMaster.SysRate,FieldType.Sum);
            }

            #endregion
        }

        /// <summary>
        /// 计算税额
        /// </summary>
        private void CalcVatSum(bool isModifySelf = false, bool isCalcDiscount = false)
        {
            // With isModifySelf the edited source tax amount is converted to the other currencies,
            // the totals are balanced around it, and the prices are worked back. Otherwise tax is
            // derived from the gross totals (gross mode) or from the net price (unit mode), with
            // the document discount applied.
            var discPrcnt = GetDiscount();
            var taxRate = VatPrcnt / 100;
            var docGTotalDisc = GetDocumentDiscount();
            var inQuantity = Quantity;
            if (inQuantity == 0) inQuantity = 1;
            #region 自身计算

            if (isModifySelf)
            {
                //Localcurr
                if (DocMaster.DocSourceCurrency == DocSourceCurrencyType.Document)
                {
                    // In unit mode the net totals stay fixed and the gross total becomes tax plus
                    // net. In gross mode the gross totals stay fixed and the net totals absorb the
                    // change in tax.
                    VatSumSy = DocMaster.Round(VatSum / DocMaster.SysRate,FieldType.Sum);
                    VatSumFrgn = DocMaster.IsWriteFc ? DocMaster.Round(VatSum / DocMaster.DocRate,FieldType.Sum) : 0;
                    if (DocMaster.PriceMode == PriceModeType.UnitPrice)
                    {
                        GTotal = VatSum + LineTotal;
                        GTotalSC = DocMaster.Round(GTotal / DocMaster.SysRate,FieldType.Sum);
                        GTotalFC = DocMaster.IsWriteFc ? DocMaster.Round(GTotal / DocMaster.DocRate,FieldType.Sum) : 0;
                    }
                    else
                    {
                        LineTotal = GTotal - VatSum;
                        TotalFrgn = GTotalFC - VatSumFrgn;
                        TotalSumSy = GTotalSC - VatSumSy;
                    }
                }
                else if (DocMaster.DocSourceCurrency == DocSourceCurrencyType.System)
                {
                    VatSum = DocMaster.DocContextParam.Round(VatSumSy * DocMaster.SysRate,FieldType.Sum);
                    VatSumFrgn = DocMaster.IsWriteFc ? DocMaster.DocContextParam.Round(VatSumSy * DocMaster.SysRate / DocMaster.DocRate,FieldType.Sum) : 0;
                    if (DocMaster.PriceMode == PriceModeType.UnitPrice)
                    {
                        GTotalSC = VatSumSy + TotalSumSy;
                        GTotalFC = DocMaster.IsWriteFc ? DocMaster.DocContextParam.Round(GTotalSC / DocMaster.SysRate * DocMaster.DocRate,FieldType.Sum) : 0;
                        GTotal = DocMaster.DocContextParam.Round(GTotalSC / DocMaster.SysRate,FieldType.Sum);
                    }
                    else
                    {
                        LineTotal = GTotal - VatSum;
                        TotalFrgn = GTotalFC - VatSumFrgn;
                        TotalSumSy = GTotalSC - VatSumSy;
                    }
                }
                else
                {
                    VatSum = DocMaster.DocContextParam.Round(VatSumFrgn * DocMaster.DocRate,FieldType.Sum);
                    VatSumSy = DocMaster.DocContextParam.Round(VatSumFrgn * DocMaster.DocRate / DocMaster.SysRate,FieldType.Sum);
                    if (DocMaster.PriceMode == PriceModeType.UnitPrice)
                    {
                        GTotalFC = VatSumFrgn + TotalFrgn;
                        GTotalSC = DocMaster.DocContextParam.Round(GTotalFC * DocMaster.DocRate / DocMaster.SysRate,FieldType.Sum);
                        GTotal = DocMaster.DocContextParam.Round(GTotalFC * DocMaster.DocRate,FieldType.Sum);
                    }
                    else
                    {
                        LineTotal = GTotal - VatSum;
                        TotalFrgn = GTotalFC - VatSumFrgn;
                        TotalSumSy = GTotalSC - VatSumSy;
                    }
                }

                // At a 100% line discount the multiplier is 0; the price back-calculation below
                // divides by it, so it is skipped.
                if (discPrcnt == 0)
                    return;
                if (DocMaster.PriceMode == PriceModeType.UnitPrice)
                {
                    // Unit mode: the gross price before discount is worked back from the source
                    // gross total per unit in line currency, divided by the discount multiplier.
                    GPBefDisc = DocMaster.Round(GetLineGTotal() * DocMaster.DocRate / Rate / inQuantity / discPrcnt,FieldType.Price);
                    PriceAfVAT = DocMaster.Round(GPBefDisc * discPrcnt,FieldType.Price);
                }
                else
                {
                    // Gross mode: the net price before discount is worked back the same way from
                    // the source net total.
                    PriceBefDi = DocMaster.Round(DocMaster.Round(GetLineTotal() * DocMaster.DocRate,FieldType.Sum) /
                                                 Rate / inQuantity / discPrcnt,FieldType.Price);
                    Price = DocMaster.Round(PriceBefDi * discPrcnt,FieldType.Price);
                }

                return;
            }

            #endregion

            #region 联动计算

            //折扣前单价1 整单折扣不含税2  数量3 行税率4   
            if (DocMaster.PriceMode == PriceModeType.GrossPrice)
            {
                // Tax is the part of the discounted gross total above its net value: GTotal 113
                // with no document discount at 13% gives 113/1.13 × 0.13 = 13.
                VatSumFrgn = DocMaster.DocContextParam.Round(DocMaster.Round(GTotalFC * docGTotalDisc,FieldType.Sum) /
                                                             (1 + taxRate) * taxRate,FieldType.Sum);
                VatSum = DocMaster.DocContextParam.Round(DocMaster.Round(GTotal * docGTotalDisc,FieldType.Sum) /
                                                         (1 + taxRate) * taxRate,FieldType.Sum);
                VatSumSy = DocMaster.DocContextParam.Round(DocMaster.Round(GTotalSC * docGTotalDisc,FieldType.Sum) /
                    (1 + taxRate) * taxRate,FieldType.Sum);
            }
            else
            {
                // In unit mode tax is charged on the net amount after both line and document
                // discount. The system amount is then taken from the rounded local tax.
                var lineTotalSum = DocMaster.DocContextParam.Round(PriceBefDi * discPrcnt * inQuantity,FieldType.Sum);
                VatSumFrgn = DocMaster.IsWriteFc ? DocMaster.DocContextParam.Round(lineTotalSum * docGTotalDisc * taxRate * Rate / DocMaster.DocRate,FieldType.Sum) : 0;
                VatSum = DocMaster.DocContextParam.Round(DocMaster.Round(lineTotalSum * docGTotalDisc * Rate,FieldType.Sum) *
                                                         taxRate,FieldType.Sum);
                VatSumSy = DocMaster.DocContextParam.Round(VatSum / DocMaster.SysRate,FieldType.Sum);
            }

            #endregion
        }

        /// <summary>
        /// The edited tax amount is in the source-currency column; only the isModifySelf path runs,
        /// so the edited value is not recomputed away.
        /// </summary>
        public void ModifyVatSum()
        {
            _isChanged = true;
            CalcVatSum(true);
        }

        /// <summary>
        /// Only recomputes with the current Rate; Rate itself must already have been set for the
        /// new currency.
        /// </summary>
        public void ModifyCurrency()
        {
            CalcVatSumLineTotalGTotal();
        }

        #endregion
    }
}
