/*
 * Keeps one detail row of a document in step with its price, discount, VAT, currency, total and
 * gross-profit columns, using header values from DocMaster and rounding and VAT rates from
 * DocContextParamModel. The constructor loads cached values from the row through Refresh. Most
 * setters store their value and then assign Quantity to its own current value, so the Quantity
 * setter is the shared recalculation path. The LineTotal setter does its own recalculation.
 * Amounts are figured in local currency through the line rate, then divided by the master's
 * SysCurrencyRate or DocCurrencyRate for the system and foreign columns.
 */
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.Document;
using System;
using System.Data;

namespace TORNERIA.EntityModel.CalcDocument
{
    public class DocLine
    {
        /// <summary>
        /// Document header that supplies the document currency and rates, the document discount,
        /// the price mode and the service, SBO, prepayment and StockCheck flags.
        /// </summary>
        DocMaster docMaster;

        /// <summary>
        /// The detail row being kept in step; every setter writes its results back into it.
        /// </summary>
        DataRow drDetail;

        /// <summary>
        /// Held as a percent (10 means 10%) and applied as (1 - percent / 100).
        /// </summary>
        decimal lineDiscountPercent;

        /// <summary>
        /// True only while the VatGroup setter runs, so the SBO gross-price path of Quantity keeps
        /// the stored PriceBefDi and derives the discount from it instead of zeroing it.
        /// </summary>
        bool isUpdateVatGroup;
        string vatGroup, lineCurrency;

        decimal vatRate, quantity;
        decimal lineCurrencyRate;
        decimal unitPrice, lineTotal;
        /// <summary>
        /// Copied once from the master in the constructor; when false, every foreign-currency
        /// column (TotalFrgn, VatSumFrgn, GTotalFC, GrssProfFC) is written as 0.
        /// </summary>
        bool isWriteFC;

        /// <summary>
        /// VAT-inclusive unit price and VAT-inclusive line total in local currency.
        /// </summary>
        decimal grossPrice, grossTotal;

        /// <summary>
        /// True only inside the LineGTotal setter, so the gross-price path of Quantity takes
        /// grossTotal as given instead of rebuilding it from grossPrice * quantity.
        /// </summary>
        bool isModifyGrossTotal;
        private DocContextParamModel calcContext;

        /// <summary>
        /// Fields are assigned before Refresh because Refresh reads docMaster and calls calcContext
        /// for rounding and the VAT-rate lookup.
        /// </summary>
        public DocLine(DocMaster docMaster, DataRow dr, DocContextParamModel calcContext)
        {
            this.docMaster = docMaster;
            this.drDetail = dr;
            this.isWriteFC = docMaster.IsWriteFc;
            this.calcContext = calcContext;
            Refresh();
        }

        /// <summary>
        /// Chooses the direction of the price calculation in Quantity: true means the net unit
        /// price is the input and the gross price is derived from it; false means the gross price
        /// is the input.
        /// </summary>
        bool IsInputUnitPrice => docMaster.GetPriceMode() == PriceModeType.UnitPrice;

        /// <summary>
        /// 行税额
        /// </summary>
        public decimal VatSum
        {
            // Set by the Quantity and LineTotal setters; Quantity leaves it rounded to Sum
            // precision, while LineTotal leaves it unrounded and writes only the rounded value to
            // the row.
            get;
            set;
        }

        /// <summary>
        /// 重新从数据集中取得原始数据来刷新
        /// </summary>
        public void Refresh()
        {
            // Reloads cached values from the row without recalculating anything. When the line
            // currency equals the document currency, ignoring case, the document rate is forced
            // into both the cache and the Rate column.
            lineCurrency = drDetail["Currency"].ToString();

            if (string.Compare(lineCurrency, docMaster.DocCurrency, true) == 0)
            {
                lineCurrencyRate = docMaster.DocCurrencyRate;
                drDetail["Rate"] = docMaster.DocCurrencyRate;
            }
            else
            {
                lineCurrencyRate = calcContext.Round(GetFieldDecimalValue("Rate"), FieldType.Rate);
            }

            // A zero or negative rate becomes 1 so later multiplications do not zero the amounts;
            // the row's Rate column is left as it was.
            if (lineCurrencyRate <= 0)
            {
                lineCurrencyRate = 1;
            }

            // Column roles: Price is the price after discount, PriceBefDi is the price before
            // discount, and PriceAfVAT is the VAT-inclusive price. The discount is loaded without
            // rounding, unlike in its setter.
            AfterDiscountPrice = calcContext.Round(GetFieldDecimalValue("Price"), FieldType.Price);
            grossPrice = calcContext.Round(GetFieldDecimalValue("PriceAfVAT"), FieldType.Price);
            quantity = calcContext.Round(GetFieldDecimalValue("Quantity"), FieldType.Quantity);
            unitPrice = calcContext.Round(GetFieldDecimalValue("PriceBefDi"), FieldType.Price);
            vatGroup = drDetail["VatGroup"].ToString();
            vatRate = calcContext.GetVatRate(vatGroup);
            lineDiscountPercent = GetFieldDecimalValue("DiscPrcnt");
        }

        /// <summary>
        /// 折扣百分比
        /// </summary>
        public decimal LineDiscountPercent
        {
            // The setter rounds the value to Percent precision and recalculates through Quantity,
            // which then sets the final discount according to the price mode, as described there.
            get { return lineDiscountPercent; }
            set
            {
                lineDiscountPercent = calcContext.Round(value, FieldType.Percent);
                Quantity = quantity;
            }
        }


        /// <summary>
        /// 单据税组代码
        /// </summary>
        public string VatGroup
        {
            get { return vatGroup; }
            set
            {
                // Looks up the rate for the new group, writes VatPrcnt and VatGroup, then
                // recalculates with isUpdateVatGroup raised. The flag is always reset afterwards
                // because the Quantity setter catches every exception.
                vatGroup = value;
                isUpdateVatGroup = true;
                vatRate = calcContext.GetVatRate(vatGroup);
                drDetail.BeginEdit();
                drDetail["VatPrcnt"] = vatRate;
                drDetail["VatGroup"] = value;
                drDetail.EndEdit();
                Quantity = quantity;
                isUpdateVatGroup = false;
            }
        }

        /// <summary>
        /// 设置单据的外币货币，当设置此字段时，需要联动修改汇率
        /// </summary>
        public string LineCurrency
        {
            get => lineCurrency;
            set
            {
                // Re-reads the existing Rate column rather than a rate for the new currency.
                // Quantity may then replace the rate when the currency is the local, document or
                // system currency.
                lineCurrency = value;

                lineCurrencyRate = calcContext.Round(GetFieldDecimalValue("Rate"), FieldType.Rate);
                drDetail.BeginEdit();
                drDetail["Rate"] = lineCurrencyRate;
                drDetail["Currency"] = value;
                drDetail.EndEdit();
                Quantity = quantity;
            }
        }

        /// <summary>
        /// 从数据集合中取数字类型的值
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        decimal GetFieldDecimalValue(string fieldName)
        {
            // Returns 0 for an empty field name, a DBNull or empty value, or text that fails to
            // parse, because TryParse leaves the result at 0 on failure. Parsing uses the current
            // culture, and an unknown column throws from the DataRow indexer.
            if (string.IsNullOrEmpty(fieldName))
            {
                return 0;
            }
            var value = drDetail[fieldName].ToString();
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }
            decimal result;
            decimal.TryParse(value, out result);
            return result;
        }

        /// <summary>
        /// Only an exact 0 becomes 1; a negative value is rounded and kept. Quantity may override
        /// the stored rate as described there.
        /// </summary>
        public decimal LineCurrencyRate
        {
            get => lineCurrencyRate;
            set
            {
                if (value == 0)
                    value = 1;
                lineCurrencyRate = calcContext.Round(value, FieldType.Rate);
                drDetail.BeginEdit();
                drDetail["Rate"] = lineCurrencyRate;
                drDetail.EndEdit();
                Quantity = quantity;
            }
        }

        /// <summary>
        /// 折扣后的价格
        /// </summary>
        public decimal AfterDiscountPrice
        {
            // Kept unrounded in the unit-price path of Quantity, while the Price column gets the
            // rounded value.
            get;
            set;
        }

        /// <summary>
        /// 行含税总额
        /// </summary>
        public decimal LineGTotal
        {
            get
            {
                return grossTotal;
            }
            set
            {
                // Quantity is re-read from the row. A value of 0 becomes 1 so the division below
                // is safe, and that 1 reaches the row through the Quantity setter. A negative
                // value is made positive only for StockCheck documents.
                quantity = calcContext.Round(GetFieldDecimalValue("Quantity"), FieldType.Quantity);
                if (quantity == 0)
                {
                    quantity = 1;
                }
                else if (quantity < 0)
                {
                    if (docMaster.OrderFormID == OrderFormIDType.StockCheck)
                        quantity = -quantity;
                }

                isModifyGrossTotal = true;
                try
                {
                    // The gross price is taken from the unrounded value, so the total survives
                    // price rounding. Example: 100 over quantity 3 gives a price of 33.33 at 2
                    // decimals, while the gross-price path keeps grossTotal at 100 instead of
                    // 99.99. The unit-price path rebuilds grossTotal from the price, so there it
                    // becomes 99.99.
                    grossTotal = calcContext.Round(value, FieldType.Sum);
                    GrossPrice = value / quantity;
                }
                finally
                {
                    isModifyGrossTotal = false;
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                try
                {
                    // A negative value keeps the quantity stored in the row. For service documents
                    // a quantity of 0 becomes 1. The row gets the quantity before the StockCheck
                    // sign flip, so the row keeps the sign while the cached quantity used for the
                    // amounts is positive.
                    drDetail.BeginEdit();
                    if (value < 0)
                    {
                        quantity = calcContext.Round(GetFieldDecimalValue("Quantity"), FieldType.Quantity);
                    }
                    else
                    {
                        quantity = calcContext.Round(value, FieldType.Quantity);
                    }
                    if (quantity == 0 && docMaster.IsService)
                    {
                        quantity = 1;
                    }
                    drDetail["Quantity"] = quantity;

                    if (quantity < 0)
                    {
                        if (docMaster.OrderFormID == OrderFormIDType.StockCheck)
                            quantity = -quantity;
                    }

                    //docDiscountPercent 使用 decimal.ToString()默认转成科学计数的方式，导致计算精度丢失，采用四舍五入的方式确保计算完整
                    decimal docDiscountPercent = MathHelper.Round(docMaster.DocDiscountPercent, 6);

                    // Rate resolution runs only when the master row view exists. Local currency
                    // gives 1, document currency gives DocRate, and system currency gives SysRate;
                    // the checks run in that order, so a line whose currency is both local and
                    // document currency gets 1. Any other currency keeps its current rate.
                    if (docMaster.MasterDataRowView != null)
                    {
                        if (string.Compare(LineCurrency, calcContext.LocalCurr, true) == 0)
                        {
                            lineCurrencyRate = 1;

                            drDetail.BeginEdit();
                            drDetail["Rate"] = lineCurrencyRate;
                            drDetail.EndEdit();
                        }
                        else if (string.Compare(docMaster.DocCurrency, LineCurrency, true) == 0)
                        {
                            lineCurrencyRate = ConvertHelper.ConvertType<decimal>(docMaster.MasterDataRowView["DocRate"]);
                            lineCurrencyRate = calcContext.Round(lineCurrencyRate, FieldType.Rate);

                            drDetail.BeginEdit();
                            drDetail["Rate"] = lineCurrencyRate;
                            drDetail.EndEdit();
                        }
                        else if (string.Compare(LineCurrency, calcContext.SysCurr, true) == 0)
                        {
                            lineCurrencyRate = ConvertHelper.ConvertType<decimal>(docMaster.MasterDataRowView["SysRate"]);
                            lineCurrencyRate = calcContext.Round(lineCurrencyRate, FieldType.Rate);

                            drDetail.BeginEdit();
                            drDetail["Rate"] = lineCurrencyRate;
                            drDetail.EndEdit();
                        }
                    }

                    // Net-price path, price flow PriceBefDi to Price to PriceAfVAT. With 0 VAT
                    // outside UnitPrice mode, the gross price is copied into the unit price
                    // because net and gross are equal. Example: unit price 10 at 13% VAT gives
                    // Price 10 and PriceAfVAT 11.30.
                    if (IsInputUnitPrice || vatRate == 0)//以不含税单价为输入模式强制折扣率为0
                    {
                        lineDiscountPercent = 0;
                        drDetail["DiscPrcnt"] = 0;
                        if (!IsInputUnitPrice)
                        {
                            unitPrice = grossPrice;
                        }

                        drDetail["PriceBefDi"] = unitPrice;
                        AfterDiscountPrice = unitPrice * (1 - lineDiscountPercent / 100);
                        drDetail["Price"] = calcContext.Round(AfterDiscountPrice, FieldType.Price);
                        grossPrice = calcContext.Round(AfterDiscountPrice * (1 + (vatRate / 100)), FieldType.Price);
                        drDetail["PriceAfVAT"] = grossPrice;

                        // The line is in the document currency and that currency is not local, so
                        // amounts are figured in that currency first and then multiplied by the
                        // rate. Example: price 10, quantity 3, rate 7 gives TotalFrgn 30,
                        // LineTotal 210 and TotalSumSy 210 / SysCurrencyRate.
                        if (string.Compare(lineCurrency, docMaster.DocCurrency, true) == 0 && string.Compare(lineCurrency, calcContext.LocalCurr, true) != 0)
                        {
                            decimal docLineTotal = AfterDiscountPrice * quantity;
                            lineTotal = docLineTotal * lineCurrencyRate;
                            decimal lineTotalFrgn = calcContext.Round(docLineTotal, FieldType.Sum);

                            decimal VatSumFrgn;
                            VatSumFrgn = 0;

                            // A prepayment charges VAT on the DocDpmRate percent. Otherwise VAT is
                            // reduced by the document discount; example: 30 at 13% with a 10%
                            // discount gives 30 * 0.13 * 0.9 = 3.51.
                            if (docMaster.PrePaymentOrder)
                            {
                                VatSumFrgn = lineTotalFrgn * vatRate / 100 * (docMaster.DocDpmRate / 100);
                            }
                            else
                            {
                                VatSumFrgn = lineTotalFrgn * vatRate / 100 * (1 - docDiscountPercent / 100);
                            }

                            VatSum = VatSumFrgn * lineCurrencyRate;

                            decimal docGrossTotal = grossPrice * quantity;
                            grossTotal = docGrossTotal * lineCurrencyRate;

                            drDetail["LineTotal"] = calcContext.Round(lineTotal, FieldType.Sum);
                            drDetail["TotalSumSy"] = calcContext.Round(lineTotal / docMaster.SysCurrencyRate, FieldType.Sum);
                            drDetail["TotalFrgn"] = calcContext.Round(docLineTotal, FieldType.Sum);

                            drDetail["VatSum"] = calcContext.Round(VatSum, FieldType.Sum);
                            drDetail["VatSumSy"] = calcContext.Round(VatSum / docMaster.SysCurrencyRate, FieldType.Sum);
                            drDetail["VatSumFrgn"] = calcContext.Round(VatSumFrgn, FieldType.Sum);
                            // The cached VatSum and grossTotal are rounded only after the row
                            // columns are written from the unrounded figures.
                            VatSum = calcContext.Round(VatSum, FieldType.Sum);
                            grossTotal = calcContext.Round(grossTotal, FieldType.Sum);
                            drDetail["GTotal"] = calcContext.Round(grossTotal, FieldType.Sum);
                            drDetail["GTotalSC"] = calcContext.Round(grossTotal / docMaster.SysCurrencyRate, FieldType.Sum);
                            drDetail["GTotalFC"] = calcContext.Round(docGrossTotal, FieldType.Sum);
                        }
                        else
                        {
                            // Local or other currency: amounts are figured in local currency
                            // through the line rate, and the foreign columns are divided back by
                            // the document rate.
                            lineTotal = AfterDiscountPrice * quantity * (lineCurrencyRate);
                            drDetail["LineTotal"] = calcContext.Round(lineTotal, FieldType.Sum);
                            drDetail["TotalSumSy"] = calcContext.Round(lineTotal / (docMaster.SysCurrencyRate), FieldType.Sum);
                            drDetail["TotalFrgn"] = isWriteFC ? calcContext.Round(lineTotal / (docMaster.DocCurrencyRate), FieldType.Sum) : 0;
                            lineTotal = calcContext.Round(lineTotal, FieldType.Sum);

                            // Holds the rounded local net line total, which is the VAT base for
                            // this path.
                            decimal vatSumFrgn = calcContext.Round(AfterDiscountPrice * quantity * (lineCurrencyRate), FieldType.Sum);

                            if (docMaster.PrePaymentOrder)
                            {
                                VatSum = vatSumFrgn * vatRate / 100 * (docMaster.DocDpmRate / 100);
                            }
                            else
                            {
                                VatSum = vatSumFrgn * vatRate / 100 * (1 - docDiscountPercent / 100);
                            }
                            drDetail["VatSum"] = calcContext.Round(VatSum, FieldType.Sum);
                            drDetail["VatSumSy"] = calcContext.Round(VatSum / docMaster.SysCurrencyRate, FieldType.Sum);
                            drDetail["VatSumFrgn"] = isWriteFC ? calcContext.Round(VatSum / (docMaster.DocCurrencyRate), FieldType.Sum) : 0;
                            VatSum = calcContext.Round(VatSum, FieldType.Sum);

                            grossTotal = grossPrice * quantity * (lineCurrencyRate);
                            drDetail["GTotal"] = calcContext.Round(grossTotal, FieldType.Sum);
                            drDetail["GTotalSC"] = calcContext.Round(grossTotal / (docMaster.SysCurrencyRate), FieldType.Sum);
                            drDetail["GTotalFC"] = isWriteFC ? calcContext.Round(grossTotal / (docMaster.DocCurrencyRate), FieldType.Sum) : 0;
                            grossTotal = calcContext.Round(grossTotal, FieldType.Sum);
                        }
                    }

                    else//以含税为输入模式
                    {
                        // Gross-price path: the net price comes from gross / (1 + VAT / 100).
                        // Example: 11.30 at 13% gives 10.
                        drDetail["PriceAfVAT"] = grossPrice;

                        if (docMaster.IsSbo)
                        {
                            // When SBO is set and a VatGroup change is in progress on a modified
                            // row, the old PriceBefDi is kept and the discount is derived.
                            // Example: 12 before discount and 10 after discount gives (12 - 10) /
                            // 12 * 100 = 16.67. A zero unit price leaves the discount unchanged.
                            if ((drDetail.RowState == DataRowState.Modified) && (isUpdateVatGroup))
                            {
                                unitPrice = calcContext.Round(GetFieldDecimalValue("PriceBefDi"), FieldType.Price);
                                AfterDiscountPrice = calcContext.Round(grossPrice / (1 + vatRate / 100), FieldType.Price);
                                if (unitPrice != 0)
                                {
                                    lineDiscountPercent = (unitPrice - AfterDiscountPrice) / unitPrice * 100;
                                }
                            }
                            else
                            {
                                lineDiscountPercent = 0;
                                drDetail["DiscPrcnt"] = 0;
                                AfterDiscountPrice = grossPrice / (1 + vatRate / 100);
                                // The discount was just set to 0, so divDecimal is 1 and the unit
                                // price equals the rounded after-discount price; the zero check
                                // guards a 100% discount.
                                decimal divDecimal = 1 - lineDiscountPercent / 100;
                                if (divDecimal == 0) unitPrice = calcContext.Round(AfterDiscountPrice, FieldType.Price);
                                else unitPrice = calcContext.Round(AfterDiscountPrice / divDecimal, FieldType.Price);
                            }
                        }
                        else
                        {
                            lineDiscountPercent = 0;
                            drDetail["DiscPrcnt"] = 0;
                            AfterDiscountPrice = grossPrice / (1 + vatRate / 100);
                            decimal divDecimal = 1 - lineDiscountPercent / 100;
                            if (divDecimal == 0) unitPrice = calcContext.Round(AfterDiscountPrice, FieldType.Price);
                            else unitPrice = calcContext.Round(AfterDiscountPrice / divDecimal, FieldType.Price);
                        }
                        drDetail["PriceBefDi"] = unitPrice;

                        drDetail["Price"] = calcContext.Round(AfterDiscountPrice, FieldType.Price);
                        drDetail["DiscPrcnt"] = calcContext.Round(lineDiscountPercent, FieldType.Percent);

                        // Document currency that is not local. Under LineGTotal, the already
                        // rounded grossTotal serves as the foreign gross; otherwise the foreign
                        // gross is grossPrice * quantity, with a rounded copy kept for the VAT and
                        // FC columns.
                        if (string.Compare(lineCurrency, docMaster.DocCurrency, true) == 0 && string.Compare(lineCurrency, calcContext.LocalCurr, true) != 0)
                        {
                            decimal currPriceAfVATSum = 0;
                            decimal currPriceAfVATFrgn = 0;

                            if (isModifyGrossTotal)
                            {
                                currPriceAfVATSum = grossTotal;
                                currPriceAfVATFrgn = grossTotal;
                            }
                            else
                            {
                                currPriceAfVATSum = grossPrice * quantity;
                                currPriceAfVATFrgn = calcContext.Round(currPriceAfVATSum, FieldType.Sum);
                            }

                            decimal gtotalCurr = calcContext.Round(currPriceAfVATSum * lineCurrencyRate, FieldType.Sum);
                            grossTotal = gtotalCurr;
                            decimal vatSumFrgn = 0;
                            decimal vatSumCurr = 0;
                            decimal roundedLineTotalFrgn = 0;
                            decimal lineTotalFrgn = 0;

                            if (vatRate == 0)
                            {
                                vatSumFrgn = 0;
                                vatSumCurr = 0;
                                lineTotalFrgn = currPriceAfVATSum;
                                roundedLineTotalFrgn = calcContext.Round(lineTotalFrgn, FieldType.Sum);
                            }
                            else
                            {
                                decimal lineSum = 0;
                                if (docMaster.PrePaymentOrder)
                                {
                                    // The VAT share of the gross is gross * r / (1 + r), scaled by
                                    // the down-payment percent; lineSum holds that unrounded VAT.
                                    lineSum = currPriceAfVATFrgn * (vatRate / 100) / (1 + vatRate / 100) * (docMaster.DocDpmRate / 100);
                                    vatSumFrgn = calcContext.Round(lineSum, FieldType.Sum);
                                    vatSumCurr = calcContext.Round(vatSumFrgn * LineCurrencyRate, FieldType.Sum);
                                    VatSum = vatSumCurr;
                                }
                                else
                                {
                                    // The extracted VAT is reduced by the document discount and
                                    // rounded, then lineSum divides the discount back out, so the
                                    // net line is gross minus the full line VAT. Example: gross
                                    // 113 at 13% with a 10% discount gives VAT 11.70, lineSum 13
                                    // and a net of 100.
                                    vatSumFrgn = calcContext.Round(currPriceAfVATFrgn * (vatRate / 100) / (1 + vatRate / 100) * (1 - docDiscountPercent / 100), FieldType.Sum);
                                    vatSumCurr = calcContext.Round(vatSumFrgn * LineCurrencyRate, FieldType.Sum);
                                    // VatSum takes the same value that the row gets as
                                    // vatSumCurr.
                                    VatSum = vatSumCurr;
                                    lineSum = vatSumFrgn / (1 - docDiscountPercent / 100);
                                }

                                lineTotalFrgn = currPriceAfVATSum - lineSum;
                                roundedLineTotalFrgn = calcContext.Round(lineTotalFrgn, FieldType.Sum);
                            }

                            // The local net is the foreign net times the rate, rounded; the local
                            // VAT and gross were each converted and rounded separately above.
                            lineTotal = calcContext.Round(lineTotalFrgn * LineCurrencyRate, FieldType.Sum);

                            drDetail["GTotal"] = gtotalCurr;
                            drDetail["GTotalSC"] = calcContext.Round(gtotalCurr / docMaster.SysCurrencyRate, FieldType.Sum);
                            drDetail["GTotalFC"] = isWriteFC ? currPriceAfVATFrgn : 0;

                            drDetail["LineTotal"] = lineTotal;
                            drDetail["TotalSumSy"] = calcContext.Round(lineTotal / docMaster.SysCurrencyRate, FieldType.Sum);
                            drDetail["TotalFrgn"] = isWriteFC ? roundedLineTotalFrgn : 0;

                            drDetail["VatSum"] = vatSumCurr;
                            drDetail["VatSumSy"] = calcContext.Round(vatSumCurr / docMaster.SysCurrencyRate, FieldType.Sum);
                            drDetail["VatSumFrgn"] = isWriteFC ? vatSumFrgn : 0;
                        }
                        else
                        {
                            // Under LineGTotal the rounded gross entered through that setter is
                            // converted by the rate; otherwise the gross is rebuilt from price and
                            // quantity.
                            if (isModifyGrossTotal)
                            {
                                grossTotal = grossTotal * lineCurrencyRate;
                            }
                            else
                            {
                                grossTotal = grossPrice * quantity * (lineCurrencyRate);
                            }

                            drDetail["GTotal"] = calcContext.Round(grossTotal, FieldType.Sum);
                            drDetail["GTotalSC"] = calcContext.Round(grossTotal / (docMaster.SysCurrencyRate), FieldType.Sum);
                            drDetail["GTotalFC"] = isWriteFC ? calcContext.Round(grossTotal / (docMaster.DocCurrencyRate), FieldType.Sum) : 0;

                            decimal grossTotalFrgn = grossTotal;

                            grossTotal = calcContext.Round(grossTotal, FieldType.Sum);

                            if (vatRate == 0)
                            {
                                VatSum = 0;
                                lineTotal = grossTotalFrgn;
                            }
                            else
                            {
                                //计算税额，默认应出正数税额
                                decimal lineSum = 0;
                                if (docMaster.PrePaymentOrder)
                                {
                                    // For a prepayment the VAT uses the down-payment percent, but
                                    // the net line does not. The net comes from the gross price
                                    // minus its VAT share; example: price 11.30 at 13%, quantity
                                    // 2, rate 1 gives (11.30 - 1.30) * 2 = 20.
                                    lineSum = VatSum = grossTotal * (vatRate / 100) / (1 + vatRate / 100) * (docMaster.DocDpmRate / 100);
                                    lineTotal = (grossPrice - grossPrice * vatRate / 100 / (1 + vatRate / 100)) * quantity * lineCurrencyRate;
                                }
                                else
                                {
                                    // Same approach as the foreign path: discounted VAT, then
                                    // lineSum from the rounded VAT with the discount divided back
                                    // out, and net = gross - lineSum.
                                    VatSum = grossTotal * (vatRate / 100) / (1 + vatRate / 100) * (1 - docDiscountPercent / 100);
                                    lineSum = calcContext.Round(VatSum, FieldType.Sum) / (1 - docDiscountPercent / 100);
                                    lineTotal = grossTotal - lineSum;
                                }
                            }
                            drDetail["VatSum"] = calcContext.Round(VatSum, FieldType.Sum);
                            drDetail["VatSumSy"] = calcContext.Round(VatSum / docMaster.SysCurrencyRate, FieldType.Sum);
                            drDetail["VatSumFrgn"] = isWriteFC ? calcContext.Round(VatSum / docMaster.DocCurrencyRate, FieldType.Sum) : 0;
                            VatSum = calcContext.Round(VatSum, FieldType.Sum);

                            drDetail["LineTotal"] = calcContext.Round(lineTotal, FieldType.Sum);
                            drDetail["TotalSumSy"] = calcContext.Round(lineTotal / docMaster.SysCurrencyRate, FieldType.Sum);
                            drDetail["TotalFrgn"] = isWriteFC ? calcContext.Round(lineTotal / docMaster.DocCurrencyRate, FieldType.Sum) : 0;
                            lineTotal = calcContext.Round(lineTotal, FieldType.Sum);
                        }
                    }

                    // Gross profit per line is the row's rounded Price after document discount
                    // minus GrossBuyPr, times quantity and rate. Example: (10 * 0.9 - 6) * 3 * 1 =
                    // 9.
                    decimal grossProfit = (GetFieldDecimalValue("Price") * (1 - docDiscountPercent / 100) - GetFieldDecimalValue("GrossBuyPr")) * quantity * lineCurrencyRate;
                    drDetail["GrssProfit"] = calcContext.Round(grossProfit, FieldType.Sum);
                    drDetail["GrssProfSC"] = calcContext.Round(grossProfit / docMaster.SysCurrencyRate, FieldType.Sum);
                    drDetail["GrssProfFC"] = isWriteFC ? calcContext.Round(grossProfit / docMaster.DocCurrencyRate, FieldType.Sum) : 0;
                    drDetail.EndEdit();
                }
                catch (Exception ex)
                {
                    // Every exception is logged and not rethrown, so callers return normally;
                    // columns written before the failure, for example a division by zero from a
                    // 100% document discount, keep their new values.
                    LogHelper.Error(ex);
                }
            }
        }

        /// <summary>
        /// 含税单价
        /// </summary>
        public decimal GrossPrice
        {
            get
            {
                return grossPrice;
            }
            set
            {
                // In UnitPrice mode with nonzero VAT, the Quantity setter recomputes the gross
                // price from the unit price; otherwise this gross price drives the net and
                // discounted prices.
                grossPrice = calcContext.Round(value, FieldType.Price);
                Quantity = quantity;
            }
        }

        /// <summary>
        /// 单价（折扣前）
        /// </summary>
        public decimal UnitPrice
        {
            get
            {
                return unitPrice;
            }
            set
            {
                // Drives the prices only in UnitPrice mode. In gross-price mode the Quantity
                // setter recomputes unitPrice from the gross price. In the SBO VatGroup path it
                // re-reads PriceBefDi, which this setter does not write.
                unitPrice = calcContext.Round(value, FieldType.Price);
                Quantity = quantity;
            }
        }

        /// <summary>
        /// 行不含税总额
        /// </summary>
        public decimal LineTotal
        {
            get
            {
                return lineTotal;
            }
            set
            {
                // Separate recalculation from a net line total given in document currency.
                // Quantity is re-read from the row, and a quantity of 0 becomes 1 only for this
                // calculation; it is not written back here.
                bool isNotService = true;
                if (docMaster.IsService)
                {
                    isNotService = false;
                }

                unitPrice = calcContext.Round(GetFieldDecimalValue("PriceBefDi"), FieldType.Price);

                quantity = calcContext.Round(GetFieldDecimalValue("Quantity"), FieldType.Quantity);
                if (quantity == 0)
                {
                    quantity = 1;
                }
                else if (quantity < 0)
                {
                    if (docMaster.OrderFormID == OrderFormIDType.StockCheck)
                        quantity = -quantity;
                }

                drDetail.BeginEdit();

                // A zero stored unit price is derived from the total, and the line is moved to the
                // document currency and rate so the derived price and its rate agree. Discount is
                // then skipped.
                if (unitPrice == 0)
                {
                    unitPrice = calcContext.Round(value / quantity, FieldType.Price);
                    drDetail["PriceBefDi"] = unitPrice;
                    drDetail["Currency"] = docMaster.DocCurrency;
                    drDetail["Rate"] = docMaster.DocCurrencyRate;
                    lineCurrency = docMaster.DocCurrency;
                    lineCurrencyRate = docMaster.DocCurrencyRate;
                    isNotService = false;
                }
                // The value is converted with the document rate whatever the line currency is.
                lineTotal = value * docMaster.DocCurrencyRate;
                drDetail["LineTotal"] = calcContext.Round(lineTotal, FieldType.Sum);
                drDetail["TotalSumSy"] = calcContext.Round((lineTotal) / (docMaster.SysCurrencyRate), FieldType.Sum);
                drDetail["TotalFrgn"] = isWriteFC ? calcContext.Round((lineTotal) / (docMaster.DocCurrencyRate), FieldType.Sum) : 0;
                lineTotal = calcContext.Round(lineTotal, FieldType.Sum);
                if (isNotService)
                {
                    // The local total is converted back to line currency and compared with the
                    // undiscounted amount. Example: unit price 10, quantity 5, value 45, rates 1
                    // gives 10%, then an after-discount price of 9.
                    lineDiscountPercent = (1 - ((lineTotal) / (lineCurrencyRate)) / (unitPrice * quantity)) * 100;
                }
                else
                {
                    lineDiscountPercent = 0;
                }
                // The row gets the unrounded discount, while the cached discount and the prices
                // below use the rounded value.
                drDetail["DiscPrcnt"] = lineDiscountPercent;
                lineDiscountPercent = calcContext.Round(lineDiscountPercent, FieldType.Percent);

                AfterDiscountPrice = calcContext.Round(unitPrice * (100 - lineDiscountPercent) / 100, FieldType.Price);
                drDetail["Price"] = AfterDiscountPrice;
                grossPrice = calcContext.Round(AfterDiscountPrice * (1 + vatRate / 100), FieldType.Price);
                drDetail["PriceAfVAT"] = grossPrice;

                grossTotal = grossPrice * quantity * (lineCurrencyRate);
                drDetail["GTotal"] = calcContext.Round(grossTotal, FieldType.Sum);
                drDetail["GTotalSC"] = calcContext.Round(grossTotal / (docMaster.SysCurrencyRate), FieldType.Sum);
                drDetail["GTotalFC"] = isWriteFC ? calcContext.Round(grossTotal / (docMaster.DocCurrencyRate), FieldType.Sum) : 0;

                //计算税额，默认应出正数税额
                if (docMaster.PrePaymentOrder)
                {
                    // VAT is based on the rounded local net total and uses the master's document
                    // discount directly, not the 6-digit rounded copy that Quantity uses.
                    VatSum = lineTotal * vatRate / 100 * (docMaster.DocDpmRate / 100);
                }
                else
                {
                    VatSum = lineTotal * vatRate / 100 * (1 - docMaster.DocDiscountPercent / 100);
                }

                drDetail["VatSum"] = calcContext.Round(VatSum, FieldType.Sum);
                drDetail["VatSumSy"] = calcContext.Round(VatSum / docMaster.SysCurrencyRate, FieldType.Sum);
                drDetail["VatSumFrgn"] = isWriteFC ? calcContext.Round(VatSum / docMaster.DocCurrencyRate, FieldType.Sum) : 0;

                // Uses the cached after-discount price, which equals the Price just written to the
                // row.
                decimal grossProfit = (AfterDiscountPrice * (1 - docMaster.DocDiscountPercent / 100) - GetFieldDecimalValue("GrossBuyPr")) * quantity * lineCurrencyRate;
                drDetail["GrssProfit"] = calcContext.Round(grossProfit, FieldType.Sum);
                drDetail["GrssProfSC"] = calcContext.Round(grossProfit / (docMaster.SysCurrencyRate), FieldType.Sum);
                drDetail["GrssProfFC"] = isWriteFC ? calcContext.Round(grossProfit / (docMaster.DocCurrencyRate), FieldType.Sum) : 0;

                drDetail.EndEdit();
            }
        }
    }
}
