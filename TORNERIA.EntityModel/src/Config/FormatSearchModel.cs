/*
 * Describes a format search: a query bound to a target control, with the action to take and
 * switches for refresh and validation. It also holds field pairs that copy query results into the
 * control's fields, and the parameters passed to the query. The constructor fills MatchFields and
 * QueryParams with empty lists, while ExistValues stays null until set. FsQueryParamModel
 * describes one parameter and FsMatchFieldModel one field pair. Their ToString overrides return
 * the parameter name and "SourceField : ObjectField".
 */
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    public class FormatSearchModel
    {
        public override string ToString()
        {
            return ControlID;
        }

        /// <summary>
        /// Both lists start empty so callers can add entries without a null check; nothing stops
        /// them being set to null later.
        /// </summary>
        public FormatSearchModel()
        {
            this.MatchFields = new List<FsMatchFieldModel>();
            this.QueryParams = new List<FsQueryParamModel>();
        }
        /// <summary>
        /// 选择器查询ID
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 1.本方法符合条件时触发，2.查询满足条件的一项时自动插入，3.查询匹配的均自动插入
        /// </summary>
        public FormatSearchActionType Action { get; set; }

        /// <summary>
        /// 控件选择行数据变更时是否执红投射定义 默认false
        /// </summary>
        public bool Refresh { get; set; }

        /// <summary>
        /// 刷新的字段值
        /// </summary>
        public string RefreshFields { get; set; }

        /// <summary>
        /// 触发是否先进行表格验证
        /// </summary>
        public bool IsValidate { get; set; }

        /// <summary>
        /// 添加行时是否刷新投射该控件，解决批量新增数据时，如需刷新请设置为true，同时表达式值写为空
        /// </summary>
        public bool AddingRefresh { get; set; }

        /// <summary>
        /// 是否合并返回值 默认false
        /// </summary>
        public bool MergeData { get; set; }


        /// <summary>
        /// 投射目标对象
        /// </summary>
        public string ControlID { get; set; }

        /// <summary>
        /// Not created by the constructor, so it is null until assigned.
        /// </summary>
        public List<string> ExistValues { get; set; }

        public string CreateNew { get; set; }

        public List<FsMatchFieldModel> MatchFields { get; set; }

        public List<FsQueryParamModel> QueryParams { get; set; }

    }

    /// <summary>
    /// 格式化表达式参数设置
    /// </summary>
    public class FsQueryParamModel
    {
        public override string ToString()
        {
            return ParamName;
        }

        /// <summary>
        /// 查询参数名称
        /// </summary>
        public string ParamName { get; set; }

        /// <summary>
        /// 是常量则ValueData内容作为具体值
        /// </summary>
        public bool IsConst { get; set; }
        /// <summary>
        /// 1.是常量则ValueData内容作为具体值  2.从触发投射表达式所在的表格取字段名为 ValueData内容 的字段携带出来
        /// </summary>
        public string ValueData { get; set; }

        /// <summary>
        /// 是否begin时，满足此条件时，将下方查询语句中的Condition值，拼接到主sql语句后面
        /// </summary>
        public string Condition { get; set; }

        /// <summary>
        /// 找回字段，表达式执行后，需要将该集合中字段的在表格中的值设置成找回数据的值在进行响应
        /// </summary>
        public string Fields { get; set; }
    }

    public class FsMatchFieldModel
    {
        /// <summary>
        /// Yields "SourceField : ObjectField".
        /// </summary>
        public override string ToString()
        {
            return SourceField + " : " + ObjectField;
        }
        /// <summary>
        /// 点击查询返回的字段
        /// </summary>
        public string SourceField { get; set; }

        /// <summary>
        /// 投射控件的字段
        /// </summary>
        public string ObjectField { get; set; }
    }
}
