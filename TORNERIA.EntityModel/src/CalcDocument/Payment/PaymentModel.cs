/*
 * Keeps a payment document's master totals and its account rows in step with the DataSet that
 * holds them. PaymentCalculate wraps the master row. It builds a PaymentDetail for each live
 * detail row and a PaymentAccount for each live row of the table named after the master table plus
 * "1". Edits arrive through the ModifyLine methods, which let the matching line recompute its own
 * amounts and then call AcceptChanged. AcceptChanged writes the lines back to their rows,
 * recomputes the document totals and open sum, and stores them on the master row.
 */
namespace TORNERIA.EntityModel.CalcDocument.Payment
{
    using TORNERIA.DataUtils;
    using TORNERIA.DataUtils.Helper;
    using TORNERIA.EntityModel.Business.Document;
    using TORNERIA.EntityModel.Config;
    using TORNERIA.EntityModel.Enums.Config;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    /// <summary>
    /// Wraps one account row; its amounts live in properties and reach the row only through
    /// AccpteChanged, after a Modify call has set the dirty flag.
    /// </summary>
    public class PaymentAccount
    {
        /// <summary>
        /// Set by both Modify methods and cleared once the values are written to DetailRow.
        /// </summary>
        private bool _isChanged;
        public decimal LineTotal { get; set; }
        public decimal SumApplied { get; set; }
        public decimal SumAppliedSy { get; set; }
        public decimal SumAppliedFC { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// DocMaster must be set before InitPropertyValue, because rounding goes through the
        /// master's context.
        /// </summary>
        public PaymentAccount(PaymentCalculate documentMaster, System.Data.DataRow dr)
        {
            DocMaster = documentMaster;
            DetailRow = dr;
            InitPropertyValue(dr);
        }
        public PaymentCalculate DocMaster { get; }
        public DataRow DetailRow { get; }

        private void InitPropertyValue(DataRow dr)
        {
            // A missing or deleted row leaves every amount at zero and Currency null.
            if (dr == null || dr.RowState == DataRowState.Deleted){
                return;
            }
            SumApplied = DocMaster.Round(dr.GetFieldValue("SumApplied", false, 0.0M), FieldType.Sum);
            SumAppliedFC = DocMaster.Round(dr.GetFieldValue("SumAppliedFC", false, 0.0M), FieldType.Sum);
            SumAppliedSy = DocMaster.Round(dr.GetFieldValue("SumAppliedSy",false, 0.0M), FieldType.Sum);
            LineTotal = DocMaster.Round(dr.GetFieldValue("LineTotal",false, 0.0M), FieldType.Sum);

            Currency = dr.GetFieldValue<string>("Currency", false);
        }
        public void AccpteChanged()
        {
            if (!_isChanged){
                return;
            }
            // BeginEdit and EndEdit group the four writes into a single edit of the row.
            DetailRow.BeginEdit();
            DetailRow["SumApplied"] = SumApplied;
            DetailRow["SumAppliedFC"] = SumAppliedFC;
            DetailRow["SumAppliedSy"] = SumAppliedSy;
            DetailRow["LineTotal"] = LineTotal;
            DetailRow.EndEdit();
            _isChanged = false;
        }

        public void ModifyCurrency()
        {
            _isChanged = true;
        }
        /// <summary>
        /// Derives the three applied sums from LineTotal by the document currency. For a foreign
        /// document with DocRate 2, SysCurrRate 4 and LineTotal 100, this gives SumApplied 200,
        /// SumAppliedFC 100 and SumAppliedSy 50. SysCurrRate must be nonzero in the local and
        /// foreign cases.
        /// </summary>
        public void ModifyLineTotal()
        {
            _isChanged = true;
            var currSource = DocMaster.GetCurrSource();
            // Local currency: LineTotal is already local money and is only divided into system
            // money, e.g. 100 at SysCurrRate 4 gives 25.
            if (currSource == "L"){
                SumApplied = LineTotal;
                SumAppliedFC = decimal.Zero;
                SumAppliedSy = DocMaster.Round(LineTotal / DocMaster.DocContextParam.SysCurrRate, FieldType.Sum);
            } else {
                // System currency: LineTotal is the system amount, and DocRate turns it into local
                // money.
                if (currSource == "S"){
                    SumApplied = DocMaster.Round(LineTotal * DocMaster.DocRate, FieldType.Sum);
                    SumAppliedFC = decimal.Zero;
                    SumAppliedSy = LineTotal;
                } else {
                    SumApplied = DocMaster.Round(LineTotal * DocMaster.DocRate, FieldType.Sum);
                    SumAppliedFC = LineTotal;
                    SumAppliedSy = DocMaster.Round(LineTotal * DocMaster.DocRate / DocMaster.DocContextParam.SysCurrRate, FieldType.Sum);
                }
            }
        }
    }
    public class PaymentCalculate
    {
        public decimal DocRate { get; set; }
        public decimal SysRate { get; set; }
        public string DocCur { get; set; }
        
        protected decimal DocTotal { get; set; }
        protected decimal DocTotalFC { get; set; }
        protected decimal DocTotalSy { get; set; }
        public bool ByDocument { get; set; }

        public decimal SF_OpenSum { get; set; }

        /// <summary>
        /// DocContextParam is assigned before InitPropertyValue, since reading the master row
        /// rounds through it and may fall back to its SysCurrRate. A missing or empty master table
        /// leaves MasterRow null, and then AcceptChanged does nothing. Rows marked deleted get no
        /// wrapper.
        /// </summary>
        public PaymentCalculate(DataSet dsSource, FormInfo fi, DocContextParamModel calcContext, Func<int, string, DataSet> getBaseEntryData)
        {
            this.FormInfo = fi;
            _getBaseEntryData = getBaseEntryData;
            // A null VatGroup on the passed context is replaced by an empty dictionary, so the
            // caller's object is changed.
            if (calcContext.VatGroup == null){
                calcContext.VatGroup = new Dictionary<string, VatGroupModel>();
            }
            this.DocContextParam = calcContext;
            DataTable item = dsSource.Tables[fi.MasterTable];
            if ((item != null) && (item.Rows.Count > 0)){
                MasterRow = item.Rows[0];
            }
            InitPropertyValue(MasterRow);
            this.Details = new List<PaymentDetail>();
            DataTable table = dsSource.Tables[fi.DetailTable];
            if (table != null){
                foreach (DataRow row in table.Rows){
                    if (row.RowState != DataRowState.Deleted){
                        Details.Add(new PaymentDetail(this,row));
                    }
                }
            }
            DetailAccounts = new List<PaymentAccount>();
            // Account rows come from a table named after the master table with "1" appended, e.g.
            // master table X gives X1.
            var tableAccount = dsSource.Tables[fi.MasterTable + "1"];
            if (tableAccount != null){
                foreach (DataRow row in tableAccount.Rows){
                    if (row.RowState != DataRowState.Deleted){
                        DetailAccounts.Add(new PaymentAccount(this, row));
                    }
                }
            }
        }
        private Func<int, string, DataSet> _getBaseEntryData;
        /// <summary>
        /// Hands the request to the delegate given at construction; with no delegate the result is
        /// null.
        /// </summary>
        public DataSet GetBaseEntryData(int docEntry,string orderType)
        {
            if (_getBaseEntryData == null){
                return null;
            }
            return _getBaseEntryData(docEntry, orderType);
        }
        private void InitPropertyValue(DataRow dr)
        {
            if ((dr == null) || (dr.RowState == DataRowState.Deleted)){
                return;
            }
            DocCur = dr.GetFieldValue<string>("DocCur", false);
            DocRate = dr.GetFieldValue("DocRate", false, 0.0M);
            // A zero or missing rate becomes 1, so the divisions by DocRate in AcceptChanged never
            // divide by zero.
            if (DocRate == decimal.Zero){
                DocRate = decimal.One;
            }
            SysRate = dr.GetFieldValue("SysRate", false, 0.0M);
            if (SysRate == decimal.Zero){
                SysRate = DocContextParam.SysCurrRate;
            }
            DocTotal = Round(dr.GetFieldValue("DocTotal", false, 0.0M), FieldType.Sum);
            DocTotalFC = Round(dr.GetFieldValue("DocTotalFC", false, 0.0M), FieldType.Sum);
            DocTotalSy = Round(dr.GetFieldValue("DocTotalSy", false, 0.0M), FieldType.Sum);
            ByDocument = dr.GetFieldValue("ByDocument", false, false);

            // SF_OpenSum is read only when the column exists; otherwise it stays zero.
            if (dr.Table.Columns.Contains("SF_OpenSum"))
                SF_OpenSum = Round(dr.GetFieldValue("SF_OpenSum", false, 0.0M), FieldType.Sum);


        }

        protected DataRow MasterRow { get; }
        public FormInfo FormInfo { get; }
        public DocContextParamModel DocContextParam { get; }
        public List<PaymentDetail> Details { get;}
        public List<PaymentAccount> DetailAccounts { get; }

        /// <summary>
        /// All amounts here round with banker's rounding, so a midpoint such as 2.345 at two
        /// decimals gives 2.34; the field type is passed on to the context's Round.
        /// </summary>
        public decimal Round(decimal dec, FieldType fieldType)
        {
            return DocContextParam.Round(dec, fieldType, MidpointRounding.ToEven);
        }
        public void AcceptChanged()
        {
            // Without a master row nothing is written, not even the line rows.
            if (MasterRow == null){
                return;
            }

            // Lines are flushed first; the totals below read the wrapper objects, not the rows.
            Details?.ForEach(c => c.AccpteChanged());
            DetailAccounts?.ForEach(c => c.AccpteChanged());

            // DocTotal is the sum of each detail's DocRate times SF_SumApplied, rounded once at
            // the end.
            decimal docTotal = Round(Details.Sum(c => c.DocRate * c.SF_SumApplied),FieldType.Sum);
            decimal docTotalSy = Round(Details.Sum(c => (c.DocRate * c.SF_SumApplied) / c.SF_SysRate),FieldType.Sum);
            DocTotal = docTotal;
            DocTotalSy = docTotalSy;
            // Only a foreign-currency document keeps a foreign total, which is DocTotal divided by
            // the master DocRate.
            if (GetCurrSource() == "C"){
                DocTotalFC = Round(docTotal / DocRate,FieldType.Sum);
            }else{
                DocTotalFC = decimal.Zero;
            }

            // Open sum in document currency: accounts in DocCur (compared ignoring case) count at
            // LineTotal, and the others are divided by DocRate. With DocTotal 200, DocRate 2, one
            // DocCur account of 30 and another of 40, the accounts add to 30 + 20 = 50, so
            // SF_OpenSum is 100 - 50 = 50.
            decimal netDetailTotalFC = 0;
            foreach (var account in DetailAccounts)
            {
                if (string.Compare(account.Currency, DocCur, true) == 0){
                    netDetailTotalFC += account.LineTotal;
                }else{
                    netDetailTotalFC += Round(account.LineTotal / DocRate, FieldType.Sum);
                }
            }
            SF_OpenSum = Round(DocTotal / DocRate - netDetailTotalFC, FieldType.Sum);
            // The stored system total is the unrounded sum of the details' SumAppliedSy, replacing
            // the value computed above.
            DocTotalSy = Details.Sum(c=>c.SumAppliedSy);
            MasterRow.BeginEdit();
            MasterRow["DocTotal"] = DocTotal;
            MasterRow["DocTotalFC"] = DocTotalFC;
            MasterRow["DocTotalSy"] = DocTotalSy;
            // The open sum is written only when the master table has that column.
            if (MasterRow.Table.Columns.Contains("SF_OpenSum"))
                MasterRow["SF_OpenSum"] = SF_OpenSum;
            MasterRow.EndEdit();            
        }

        /// <summary>
        /// Compares DocCur with the local currency, then the system currency, case-sensitively;
        /// anything else counts as foreign ("C").
        /// </summary>
        public string GetCurrSource()
        {
            if (DocCur == DocContextParam.LocalCurr){
                return "L";
            }else if (DocCur == DocContextParam.SysCurr){
                return "S";
            }
            return "C";
        }
        /// <summary>
        /// Each ModifyLine method looks for the wrapper whose DetailRow is the same object as row.
        /// If none matches, no line changes, but the totals are still recomputed and written.
        /// </summary>
        public void ModifyLineBfDcntSum(DataRow row)
        {
            Details.FirstOrDefault(c => c.DetailRow == row)?.ModifyBfDcntSum();
            AcceptChanged();
        }
        public void ModifyLineDcount(DataRow row)
        {
            Details.FirstOrDefault(c => c.DetailRow == row)?.ModifyDcount();
            AcceptChanged();
        }
        public void ModifyLineDcntSum(DataRow row)
        {
            Details.FirstOrDefault(c => c.DetailRow == row)?.ModifyDcntSum();
            AcceptChanged();
        }

        public void ModifyLineSumApplied(DataRow row)
        {
            Details.FirstOrDefault(c => c.DetailRow == row)?.ModifySumApplied();
            AcceptChanged();
        }
        public void ModifyLineTotal(DataRow row)
        {
            DetailAccounts.FirstOrDefault(c => c.DetailRow == row)?.ModifyLineTotal();
            AcceptChanged();
        }
        public void ModifyDocRate() {
            // A rate change recomputes every account row for the new rate. The detail lines are
            // not touched here.
            DetailAccounts.ForEach(c => { c.ModifyCurrency(); c.ModifyLineTotal(); });

            AcceptChanged();
        }
    }
}
