using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// Editable setting for one query parameter. IsTableVar and IsConst are computed from
    /// ParamStyle and ParamType and carry [JsonIgnore], so they are never written to JSON and are
    /// recomputed after deserialization. Fields starts as an empty list rather than null.
    /// </summary>
    public class QueryParamValueSettingItemModel
    {
        /// <summary>
        /// 参数名称
        /// </summary>
        public string ParamName { get; set; }
        /// <summary>
        /// 参数样式类型(用于为参数输入控件定制化的输入样式)目前为除表变量其他都一样
        /// </summary>
        public QueryParamStyleType ParamStyle { get; set; }
        /// <summary>
        /// 是否表变量
        /// </summary>
        [JsonIgnore]
        public bool IsTableVar => ParamStyle == QueryParamStyleType.TableVariable;
        /// <summary>
        /// 参数类型
        /// </summary>
        public ParameterType ParamType { get; set; }
        /// <summary>
        /// 是否是常量
        /// </summary>
        [JsonIgnore]
        public bool IsConst => ParamType == ParameterType.Const;
        /// <summary>
        /// 参数值
        /// </summary>
        public string ParamValue { get; set; }
        /// <summary>
        /// 条件表达式
        /// </summary>
        public string Condition { get; set; }
        /// <summary>
        /// 显示字段列表
        /// </summary>
        public List<string> Fields { get; set; } = new List<string>();
    }
}
