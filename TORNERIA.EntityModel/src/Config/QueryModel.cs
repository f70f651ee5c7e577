/*
 * Maps a row of table T_OUQR that holds a saved query with its text, paging, caching and version
 * data. Its parameters, result columns, table relations, custom relations and group settings are
 * lists created on first read. GetParamByName and HasSearchTextParam search the parameter list,
 * and ParamNum counts it. Property is a bit field: 1 report, 2 print, 4 pivot, 8 chart, 16 mobile,
 * 32 external call, 64 dashboard. For example, Property 3 makes IsReport and IsPrintReport true.
 * These flags are read-only, excluded from JSON and MessagePack output, and recomputed from
 * Property.
 */
using TORNERIA.EntityModel.Enums.Config;
using Newtonsoft.Json;
using MessagePack;
using System.Collections.Generic;
using System.Linq;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OUQR")]
    public class QueryModel
    {
        /// <summary>
        /// Joins QueryID and Name with an underscore, so "Q01" and "Sales" give "Q01_Sales".
        /// </summary>
        public override string ToString()
        {
            return QueryID + "_" + Name;
        }

        [ColumnInfo(PrimaryKey = true)]
        public string QueryID { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// PageSize is a short, so it holds at most 32767.
        /// </summary>
        public bool IsPage { get; set; }

        public short PageSize { get; set; }
        public string QString { get; set; }
        public int UserSign { get; set; }

        public int CacheTime { get; set; }

        /// <summary>
        /// CreateDate and UpdateTime are nullable, so a row without them holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime? CreateDate { get; set; }

        public System.DateTime? UpdateTime { get; set; }
        /// <summary>
        /// These bools are nullable, so an unset value stays distinct from false.
        /// </summary>
        public bool? ShowParamForm { get; set; }
        public bool? NotRecordExecParam { get; set; }

        /// <summary>
        /// Backing field for Params; the getter swaps null for a new empty list, so Params never
        /// returns null, even after null is assigned.
        /// </summary>
        private List<QueryParamSettingModel> listParam;
        [ColumnInfo(Ignore = true)]
        public List<QueryParamSettingModel> Params
        {
            get
            {
                if (listParam == null)
                {
                    listParam = new List<QueryParamSettingModel>();
                }
                return listParam;
            }
            set { listParam = value; }
        }
        public QueryParamSettingModel GetParamByName(string paramName)
        {
            if (string.IsNullOrEmpty(paramName))
            {
                return null;
            }

            if (Params.Count == 0)
            {
                return null;
            }
            return Params.FirstOrDefault(c => string.Compare(c.ParamName.Trim(), paramName.Trim(), true) == 0);
        }
        public bool HasSearchTextParam()
        {
            if (Params == null || !Params.Any())
            {
                return false;
            }

            return Params.Exists(c => c.ParamName.Contains("@SearchText", System.StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Backing field for Columns, which is replaced by an empty list on read in the same way as
        /// Params.
        /// </summary>
        private List<QueryResultColumnModel> listColumn;/*存储查询结果列*/
        [ColumnInfo(Ignore = true)]
        public List<QueryResultColumnModel> Columns
        {
            get
            {
                if (listColumn == null)
                {
                    listColumn = new List<QueryResultColumnModel>();
                }
                return listColumn;
            }
            set
            {
                listColumn = value;
            }
        }

        public bool IsReadOnly { get; set; }
        /// <summary>
        /// 查询属性。
        /// </summary>
        public int Property { get; set; }
        /// <summary>
        /// 查询特殊类型：外部显示、主对话。
        /// </summary>
        public int QType { get; set; }
        /// <summary>
        /// 节点类型。
        /// </summary>
        public string EventType { get; set; }
        /// <summary>
        /// 节点参数。
        /// </summary>
        public string EventParam { get; set; }

        /// <summary>
        /// 参数个数。
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public int ParamNum { get { return Params.Count; } }

        public PagingModeType PagingMode { get; set; }

        public TableBindControlType ControlType { get; set; }

        /// <summary>
        /// Backing field for QueryTableRelation, created on first read.
        /// </summary>
        private List<QueryTableRelationModel> queryTableRelations;

        [ColumnInfo(Ignore = true)]
        public List<QueryTableRelationModel> QueryTableRelation
        {
            get
            {
                if (queryTableRelations == null)
                {
                    queryTableRelations = new List<QueryTableRelationModel>();
                }
                return queryTableRelations;
            }
            set
            {
                queryTableRelations = value;
            }
        }

        //自定义表关系
        private List<QueryRelationModel> queryRelations;

        /// <summary>
        /// Custom relations; a null assignment is replaced by a new empty list on the next read.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<QueryRelationModel> QueryRelation
        {
            get
            {
                if (queryRelations == null)
                {
                    queryRelations = new List<QueryRelationModel>();
                }
                return queryRelations;
            }
            set
            {
                queryRelations = value;
            }
        }
        /// <summary>
        /// Backing field for QueryGrouping, which follows the same create-on-read pattern as the
        /// other lists.
        /// </summary>
        private List<QueryGroupSettingModel> groupSetting;

        [ColumnInfo(Ignore = true)]
        public List<QueryGroupSettingModel> QueryGrouping
        {
            get
            {
                if (groupSetting == null)
                {
                    groupSetting = new List<QueryGroupSettingModel>();
                }
                return groupSetting;
            }
            set { groupSetting = value; }
        }

        public bool IsProtect { get; set; }

        public string ProtectPwd { get; set; }

        /// <summary>
        /// 索引查询ID，在输入查询时使用。
        /// </summary>
        public string IndexQueryID { get; set; }

        public int Version { get; set; }

        public string KeyField { get; set; }

        public string ParentID { get; set; }

        public string DisplayField { get; set; }
        /// <summary>
        /// IsSelect is marked Ignore in its column attribute but, unlike the flags below, is still
        /// written by JSON and MessagePack serialization.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool IsSelect { get; set; }
        #region 只读属性
        /// <summary> 
        /// 外部调用。 
        /// </summary> 
        [Newtonsoft.Json.JsonIgnore]
        [IgnoreMember]
        [ColumnInfo(Ignore = true)]
        public bool IsExternalCall { get { return (Property & 32) > 0; } }
        /// <summary> 
        /// 是否报表。 
        /// </summary> 
        [Newtonsoft.Json.JsonIgnore]
        [IgnoreMember]
        [ColumnInfo(Ignore = true)]
        public bool IsReport { get { return (Property & 1) > 0; } }
        /// <summary> 
        /// 透视报表。 
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [IgnoreMember]
        [ColumnInfo(Ignore = true)]
        public bool IsPivotReport { get { return (Property & 4) > 0; } }

        /// <summary> 
        /// 打印报表。 
        /// </summary> 
        [Newtonsoft.Json.JsonIgnore]
        [IgnoreMember]
        [ColumnInfo(Ignore = true)]
        public bool IsPrintReport { get { return (Property & 2) > 0; } }

        /// <summary> 
        /// 图形报表。 
        /// </summary> 
        [Newtonsoft.Json.JsonIgnore]
        [IgnoreMember]
        [ColumnInfo(Ignore = true)]
        public bool IsChartReport { get { return (Property & 8) > 0; } }

        /// <summary> 
        /// 仪表报表。 
        /// </summary> 
        [Newtonsoft.Json.JsonIgnore]
        [IgnoreMember]
        public bool IsDashboardReport { get { return (Property & 64) > 0; } }

        /// <summary> 
        /// 移动报表。 
        /// </summary> 
        [Newtonsoft.Json.JsonIgnore]
        [IgnoreMember]
        [ColumnInfo(Ignore = true)]
        public bool IsMobileReport { get { return (Property & 16) > 0; } }

        /// <summary> 
        /// 判断查询是否系统查询。 
        /// </summary> 
        [ColumnInfo(Ignore = true)]
        [Newtonsoft.Json.JsonIgnore]
        [IgnoreMember]
        public bool IsSystemQuery { get; set; }

        #endregion
    }
}
