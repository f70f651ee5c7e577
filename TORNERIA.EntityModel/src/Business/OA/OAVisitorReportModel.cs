/*
 * Maps visit reports to table T_OAVR with a visit date, the executing user, the score granted and
 * a status that reuses the journal status enum.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.Integral;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.OA
{
    /// <summary>
    /// 拜访报告
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OAVR")]
    public class OAVisitorReportModel : OABaseModel
    {
        public OAVisitorReportModel()
        {
            // Sets the PrivateVisitorReport order type and a fixed form ID, so every new report
            // carries both without the caller setting them.
            OrderType = OAOrderType.PrivateVisitorReport;
            FormID = "28005";
        }


        /// <summary>
        /// 日期
        /// </summary>
        public System.DateTime VisDate { get; set; }

        /// <summary>
        /// 执行人
        /// </summary>
        public int ExecUser { get; set; }

        /// <summary>
        /// 执行人姓名
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string ExecUserName { get; set; }

        /// <summary>
        /// 实际发放的工分
        /// </summary>
        public short Score { get; set; }

        public OAJournalStatus Status { get; set; }
    }
}
