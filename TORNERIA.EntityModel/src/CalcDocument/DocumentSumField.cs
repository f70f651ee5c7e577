/*
 * Maps a document's currency setup to the name of the column that holds an amount in the matching
 * currency. The constructor stores four strings once, and every getter reads them and runs the
 * same three-way test on the source code. "L" gives the local column and "S" gives the system
 * column. "C" gives the foreign column, unless the document currency equals the local currency, in
 * which case it gives the local one. No state changes after construction, so all getters of one
 * instance agree on the currency, and any other source code yields an empty string.
 */
namespace TORNERIA.EntityModel.CalcDocument
{
    /// <summary>
    /// 单据根据当前单据货币转换金额
    /// 1.货币     能看到外币        对外币处理
    /// 2.系统货币 看不到外币       对账套处理
    /// 3.本位货币与系统货币相同  对本币处理
    /// </summary>
    public class DocumentSumField
    {
        /// <summary>
        /// Source codes: "L" means the document is kept in local currency, "S" in system currency
        /// and "C" in the document's own currency. Comparisons are ordinal and case-sensitive.
        /// </summary>
        private string _currSource;
        /// <summary>
        /// Read only in the "C" branches, where its equality with the document currency chooses the
        /// local column over the foreign one.
        /// </summary>
        private string _localCurr;
        private string _sysCurr;
        /// <summary>
        /// For "L" and "S" the document currency is never consulted, so a foreign-currency document
        /// with source "L" still gets local column names.
        /// </summary>
        private string _docCur;
        /// <summary>
        /// Arguments are passed in the order source code, document currency, local currency, system
        /// currency. A caller that swaps docCur and localCurr still gets the same equality test.
        /// </summary>
        public DocumentSumField(string currSource, string docCur, string localCurr,string sysCurr)
        {
            // Values are stored without checks. String equality treats two nulls as equal, so with
            // "C" and both currencies null every getter returns the local column. A null source
            // code matches no branch and every getter returns an empty string.
            this._currSource = currSource;
            this._docCur = docCur;
            this._localCurr = localCurr;
            this._sysCurr = sysCurr;
        }

        /// <summary>
        /// DiscSum    DiscSumFC      DiscSumSy
        /// </summary>
        public string DocDiscSumField
        {
            get
            {
                // The empty default is what an unrecognised source code returns.
                string result = string.Empty;
                // Example: source "C", document currency USD and local currency CNY skip the "L"
                // and "S" tests and fail the equality test, giving "DiscSumFC". The same source
                // with document currency CNY gives "DiscSum".
                if (this._currSource == "L")
                {
                    result = "DiscSum";
                }
                else if (this._currSource == "S")
                {
                    // The system suffix differs between properties: "Sy" here, "SC" for DpmAmnt
                    // and "Sys" for OpenSum. Names therefore cannot be built from a base name plus
                    // one fixed suffix.
                    result = "DiscSumSy";
                }
                else if (this._currSource == "C")
                {
                    // With "C" and the local currency as the document currency, the foreign
                    // columns are not used and the local column is returned.
                    if (this._docCur == this._localCurr)
                    {
                        result = "DiscSum";
                    }
                    else
                    {
                        result = "DiscSumFC";
                    }
                }
                // The name is recomputed on every read. Because the fields never change, repeated
                // reads on one instance return the same string.
                return result;
            }
        }

        /// <summary>
        /// DpmAmnt   DpmAmntFC    DpmAmntSC
        /// </summary>
        public string DocDpmSumField
        {
            get
            {
                string result = string.Empty;
                // The same three-way test as DocDiscSumField; only the returned names differ.
                if (this._currSource == "L")
                {
                    result = "DpmAmnt";
                }
                else if (this._currSource == "S")
                {
                    result = "DpmAmntSC";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "DpmAmnt";
                    }
                    else
                    {
                        // The header foreign columns use "FC", while the line and expense VAT and
                        // total columns use "Frgn".
                        result = "DpmAmntFC";
                    }
                }
                return result;
            }

        }

        /// <summary>
        /// DrawnSum  DrawnSumFC   DrawnSumSC
        /// </summary>
        public string LineDrawnSumField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    // These are DrawnSum columns, not the DrawnTotal, DrawnFC and DrawnSC columns
                    // that DocumentExpense reads; no getter here returns those names.
                    result = "DrawnSum";
                }
                else if (this._currSource == "S")
                {
                    result = "DrawnSumSC";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "DrawnSum";
                    }
                    else
                    {
                        result = "DrawnSumFC";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// DpmVat  DpmVatFC  DpmVatSc
        /// </summary>
        public string DocDpmVatField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    result = "DpmVat";
                }
                else if (this._currSource == "S")
                {
                    // The suffix is "Sc" with a lowercase c, unlike "DpmAmntSC", and it is
                    // returned exactly as written.
                    result = "DpmVatSc";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "DpmVat";
                    }
                    else
                    {
                        result = "DpmVatFC";
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Line gross column: Gross for local, GrossSc for system and GrossFC for a foreign
        /// document currency.
        /// </summary>
        public string LineDrawnGrossField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    result = "Gross";
                }
                else if (this._currSource == "S")
                {
                    // "GrossSc" also uses the lowercase-c system suffix.
                    result = "GrossSc";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "Gross";
                    }
                    else
                    {
                        result = "GrossFC";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Line VAT column: Vat, VatSc or VatFC.
        /// </summary>
        public string LineDrawnVatField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    // The local line VAT column is plain "Vat", without the "Sum" used by the
                    // header and expense VAT names.
                    result = "Vat";
                }
                else if (this._currSource == "S")
                {
                    result = "VatSc";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "Vat";
                    }
                    else
                    {
                        result = "VatFC";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// VatSum   VatSumFrgn   VatSumSy
        /// </summary>
        public string ExpenseVatSumField
        {
            get
            {
                string result = string.Empty;
                // Returns the same three names as LineVatSumField, since the expense and line
                // tables both use VatSum, VatSumFrgn and VatSumSy.
                if (this._currSource == "L")
                {
                    result = "VatSum";
                }
                else if (this._currSource == "S")
                {
                    result = "VatSumSy";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "VatSum";
                    }
                    else
                    {
                        // This is the column that DocumentExpense.ModifyVatGroup sets to zero when
                        // IsWriteFc is not set.
                        result = "VatSumFrgn";
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Expense line total column: LineTotal, TotalSumSy or TotalFrgn. These match the columns
        /// DocumentExpense.ModifyLineTotal treats as input for each source currency.
        /// </summary>
        public string ExpenseTotalField
        {
            get 
            {
                string result = string.Empty;
                // For every input this returns exactly what LineLineTotalField returns.
                if (this._currSource == "L")
                {
                    result = "LineTotal";
                }
                else if(this._currSource=="S")
                {
                    result = "TotalSumSy";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "LineTotal";
                    }
                    else
                    {
                        result = "TotalFrgn";
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// VatSum    VatSumFC    VatSumSy
        /// </summary>
        public string DocVatSumField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    result = "VatSum";
                }
                else if (this._currSource == "S")
                {
                    result = "VatSumSy";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "VatSum";
                    }
                    else
                    {
                        // The header foreign VAT is "VatSumFC", whereas line and expense VAT use
                        // "VatSumFrgn"; the two getters differ only in this branch.
                        result = "VatSumFC";
                    }
                }
                return result;
            }

        }

        /// <summary>
        ///   TotalExpns   TotalExpFC    TotalExpSC
        /// </summary>
        public string DocTotalExpField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    // The local name "TotalExpns" does not share its stem with "TotalExpFC" and
                    // "TotalExpSC".
                    result = "TotalExpns";
                }
                else if (this._currSource == "S")
                {
                    result = "TotalExpSC";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "TotalExpns";
                    }
                    else
                    {
                        result = "TotalExpFC";
                    }
                }
                return result;
            }

        }
        /// <summary>
        /// RoundDif    RoundDifFC     RoundDifSy
        /// </summary>
        public string DocRoundDifField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    // RoundDif follows DiscSum's pattern: "Sy" for system and "FC" for foreign.
                    result = "RoundDif";
                }
                else if (this._currSource == "S")
                {
                    result = "RoundDifSy";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "RoundDif";
                    }
                    else
                    {
                        result = "RoundDifFC";
                    }
                }
                return result;
            }

        }


        /// <summary>
        /// VatSum      VatSumFrgn    VatSumSy
        /// </summary>
        public string LineVatSumField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    // Identical in every branch to ExpenseVatSumField.
                    result = "VatSum";
                }
                else if (this._currSource == "S")
                {
                    result = "VatSumSy";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "VatSum";
                    }
                    else
                    {
                        result = "VatSumFrgn";
                    }
                }
                return result;
            }

        }

        /// <summary>
        /// OpenSum     OpenSumFC     OpenSumSys
        /// </summary>
        public string LineOpenSumField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    result = "OpenSum";
                }
                else if (this._currSource == "S")
                {
                    // The system suffix here is "Sys", unlike "Sy" and "SC" elsewhere.
                    result = "OpenSumSys";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "OpenSum";
                    }
                    else
                    {
                        result = "OpenSumFC";
                    }
                }
                return result;
            }

        }

        /// <summary>
        /// GTotal   GTotalFC   GTotalSC
        /// </summary>
        public string LineGTotalField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    // GTotal follows the "SC" and "FC" pattern of DpmAmnt.
                    result = "GTotal";
                }
                else if (this._currSource == "S")
                {
                    result = "GTotalSC";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "GTotal";
                    }
                    else
                    {
                        result = "GTotalFC";
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// DocTotal   DocTotalFC   DocTotalSy
        /// </summary>
        public string DocTotalField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    result = "DocTotal";
                }
                else if (this._currSource == "S")
                {
                    // The header total uses "Sy" for system, while the line GTotal uses "SC".
                    result = "DocTotalSy";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "DocTotal";
                    }
                    else
                    {
                        result = "DocTotalFC";
                    }
                }
                return result;
            }

        }

        /// <summary>
        /// PaidToDate   PaidFC   PaidSys
        /// </summary>
        public string PaidField
        {
            get
            {
                string result = string.Empty;
                if (this._currSource == "L")
                {
                    // The local name "PaidToDate" shares no stem with "PaidFC" and "PaidSys", so
                    // it must be kept as a separate literal.
                    result = "PaidToDate";
                }
                else if (this._currSource == "S")
                {
                    result = "PaidSys";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "PaidToDate";
                    }
                    else
                    {
                        result = "PaidFC";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// LineTotal  TotalFrgn  TotalSumSy,
        /// </summary>
        public string LineLineTotalField
        {
            get
            {
                string result = string.Empty;
                // These are the same three columns that DocumentExpense loads, rounds and writes
                // back as LineTotal, TotalSumSy and TotalFrgn.
                if (this._currSource == "L")
                {
                    result = "LineTotal";
                }
                else if (this._currSource == "S")
                {
                    result = "TotalSumSy";
                }
                else if (this._currSource == "C")
                {
                    if (this._docCur == this._localCurr)
                    {
                        result = "LineTotal";
                    }
                    else
                    {
                        result = "TotalFrgn";
                    }
                }
                // As in every getter, an unmatched source code reaches this return with the empty
                // default.
                return result;
            }
        }
    }
}
