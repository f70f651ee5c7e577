/*
 * Describes automatic document generation as three table-mapped records: a header keyed by
 * DocEntry, a detail record, and a target form record keyed by the pair of DocEntry and FormID.
 */
using MessagePack;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 自动生成单据
    /// </summary>
    [TableInfo("T_OUAG")]
    public class AutoGenerateOrderModel
    {
        /// <summary>
        /// DocEntry is the key that the detail and target form records below also carry.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }
        /// <summary>
        /// 配置的表单
        /// </summary>
        public string FormID { get; set; }
        /// <summary>
        /// 目标单据
        /// </summary>
        public int ObjFormID { get; set; }
        /// <summary>
        /// 关系为【一
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public Dictionary<string, string> ToForms { get; } = new Dictionary<string, string>();

        /// <summary>
        /// 是否显示表单
        /// </summary>
        public bool ShowForm { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Detail is get-only and created empty, so it is never null. Callers add rows to it rather
        /// than replace it, and it is marked JsonMap like ToForms.
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public List<AutoGenerateOrderDetailModel> Detail { get; } = new List<AutoGenerateOrderDetailModel>();

    }
    /// <summary>
    /// 明细
    /// </summary>
    [TableInfo("T_OUAG1")]
    public class AutoGenerateOrderDetailModel
    {
        /// <summary>
        /// The detail carries the same DocEntry key name as its header, with one table name and one
        /// query ID per row.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        public string QueryID { get; set; }

    }

    /// <summary>
    /// 目标单据
    /// </summary>
    [TableInfo("T_OUAG2")]
    public class AutoGenerateOrderFormModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }

        /// <summary>
        /// Both DocEntry and FormID are marked PrimaryKey, so a row is identified by the pair, and
        /// one DocEntry may list several forms.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }

    }
}
