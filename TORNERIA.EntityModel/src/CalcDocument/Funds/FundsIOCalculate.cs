/*
 * Builds a calculation model of a funds in/out document from a DataSet: the master row's currency,
 * rates and totals, plus the non-deleted rows of the detail table and of the table named after the
 * master table with "1" appended, each line object being given this instance. The Modify methods
 * update one line or all lines and then call AcceptChanged. AcceptChanged has every line accept
 * its changes, recomputes the document totals and open sum from the lines, and writes them back
 * into the master row.
 */
using System.Data;
using System.Linq;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.CalcDocument.Funds
{
    public class FundsIOCalculate
    {
        public string DocCur { get; set; }

        public decimal DocRate { get; set; }

        public decimal SysRate { get; set; }


        #region Edit Fields

        public decimal DocTotal { get; set; }

        public decimal DocTotalFC { get; set; }

        public decimal DocTotalSy { get; set; }

        public decimal SF_OpenSum { get; set; }

        #endregion

        protected DataRow MasterRow { get; }
        public FormInfo FormInfo { get; }
        public DocContextParamModel DocContextParam { get; }
        public System.Collections.Generic.List<FundsIODetail> Details { get; }
        public System.Collections.Generic.List<FundsIOAccount> DetailAccounts { get; }

        /// <summary>
        /// Rounding goes through the context for the given field type, using banker's rounding, so
        /// a midpoint goes to the even digit.
        /// </summary>
        public decimal Round(decimal dec, FieldType fieldType)
        {
            return DocContextParam.Round(dec, fieldType, System.MidpointRounding.ToEven);
        }
        /// <summary>
        /// MasterRow stays null when the master table is missing or empty. InitPropertyValue then
        /// returns early, and AcceptChanged does nothing.
        /// </summary>
        public FundsIOCalculate(DataSet dsSource, FormInfo fi, DocContextParamModel calcContext)
        {
            FormInfo = fi;
            DocContextParam = calcContext;
            var tableMaster = dsSource.Tables[fi.MasterTable];
            if (tableMaster != null && tableMaster.Rows.Count > 0)
            {
                MasterRow = tableMaster.Rows[0];
            }
            InitPropertyValue(MasterRow);
            Details = new System.Collections.Generic.List<FundsIODetail>();
            var tableDetail = dsSource.Tables[fi.DetailTable];
            if (tableDetail != null)
            {
                foreach (DataRow dr in tableDetail.Rows)
                {
                    // Deleted rows are skipped because reading current values from them throws.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        Details.Add(new FundsIODetail(this, dr));
                    }
                }
            }
            DetailAccounts = new System.Collections.Generic.List<FundsIOAccount>();
            var tableDetail1 = dsSource.Tables[fi.MasterTable + "1"];
            if (tableDetail1 != null)
            {
                foreach (DataRow dr in tableDetail1.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        DetailAccounts.Add(new FundsIOAccount(this, dr));
                    }
                }
            }
        }

        private void InitPropertyValue(DataRow dr)
        {
            if (dr == null || dr.RowState == DataRowState.Deleted) { return; }
            DocCur = dr.GetFieldValue<string>("DocCur");
            DocRate = dr.GetFieldValue<decimal>("DocRate");
            // A zero rate becomes 1, so the later divisions by DocRate leave amounts unchanged
            // instead of dividing by zero.
            if (DocRate == 0)
            {
                DocRate = 1;
            }
            SysRate = dr.GetFieldValue<decimal>("SysRate");
            if (SysRate == 0)
            {
                // A zero rate on the row falls back to the context's system currency rate.
                SysRate = DocContextParam.SysCurrRate;
            }

            DocTotal = Round(dr.GetFieldValue<decimal>("DocTotal"), FieldType.Sum);
            DocTotalFC = Round(dr.GetFieldValue<decimal>("DocTotalFC"), FieldType.Sum);
            DocTotalSy = Round(dr.GetFieldValue<decimal>("DocTotalSy"), FieldType.Sum);
            // SF_OpenSum is an optional column; when it is absent the property keeps its previous
            // value.
            if (dr.Table.Columns.Contains("SF_OpenSum"))
            {
                SF_OpenSum = Round(dr.GetFieldValue<decimal>("SF_OpenSum"), FieldType.Sum);
            }
        }

        public string GetCurrSource()
        {
            // The local currency is checked first, so it wins if the local and system currencies
            // are equal. The comparison is case-sensitive.
            if (DocCur == DocContextParam.LocalCurr)
            {
                return "L";
            }
            else if (DocCur == DocContextParam.SysCurr)
            {
                return "S";
            }
            else
            {
                return "C";
            }
        }

        public void AcceptChanged()
        {
            if (MasterRow == null) { return; }
            Details?.ForEach(c => c.AccpteChanged());
            DetailAccounts?.ForEach(c => c.AccpteChanged());

            // For example, with a LineTotal of 100, a Rate of 2 and a SysRate of 4, f is 200 and
            // fc is 50.
            decimal f = Round(Details.Sum(c => c.LineTotal * c.Rate), FieldType.Sum);
            decimal fc = Round(Details.Sum(c => c.LineTotal * c.Rate / this.SysRate), FieldType.Sum);

            DocTotal = f;
            DocTotalSy = fc;
            // Only foreign-currency documents keep a foreign total. For example, with f of 200 and
            // a DocRate of 4, DocTotalFC is 50.
            if (this.GetCurrSource() == "C")
            {
                DocTotalFC = Round(f / DocRate, FieldType.Sum); ;
            }
            else
            {
                DocTotalFC = 0;
            }

            #region SF_OpenSum

            decimal detailAccount = 0;

            foreach (var account in DetailAccounts)
            {
                // An account whose currency matches the document's, ignoring case, adds its
                // LineTotal unchanged. Any other account is divided by DocRate and rounded per
                // line.
                if (string.Compare(account.Currency, DocCur, true) == 0)
                {
                    detailAccount += account.LineTotal;
                }
                else
                {
                    detailAccount += Round(account.LineTotal / this.DocRate, FieldType.Sum);
                }
            }

            // For example, with a DocTotal of 200, a DocRate of 2 and accounts totalling 30, the
            // open sum is 100 - 30 = 70.
            SF_OpenSum = Round(DocTotal / this.DocRate - detailAccount, FieldType.Sum);

            #endregion
            // The value stored to the row is the sum of the lines' SumAppliedSy.
            DocTotalSy = Details.Sum(c => c.SumAppliedSy);

            // Grouping the writes means RowChanging and RowChanged are raised once, at EndEdit,
            // instead of once for each column.
            MasterRow.BeginEdit();
            MasterRow["DocTotal"] = DocTotal;
            MasterRow["DocTotalFC"] = DocTotalFC;
            MasterRow["DocTotalSy"] = DocTotalSy;
            if (MasterRow.Table.Columns.Contains("SF_OpenSum"))
            {
                MasterRow["SF_OpenSum"] = SF_OpenSum;
            }
            MasterRow.EndEdit();
        }

        public void ModifyLineSumApplied(DataRow row)
        {
            // The line is matched by reference to the same DataRow. A row added after construction
            // has no match, so only the totals are recomputed.
            var detail = Details.FirstOrDefault(c => c.DetailRow == row);
            detail?.Modify();
            AcceptChanged();
        }

        public void ModifyAccountLineTotal(DataRow row)
        {
            var account = DetailAccounts.FirstOrDefault(c => c.DetailRow == row);
            account?.ModifyLineTotal();
            AcceptChanged();
        }

        public void ModifyDocRate()
        {
            Details.ForEach(c => c.Modify());
            // Each account refreshes its currency before its line total, and then the document
            // totals are recomputed.
            DetailAccounts.ForEach(c => { c.ModifyCurrency(); c.ModifyLineTotal(); });
            AcceptChanged();
        }
    }
}
