using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config.Resp
{
    /// <summary>
    /// 查询器结果集列响应模型
    /// </summary>
    public class QueryResultColumnRespModel
    {
        /// <summary>
        /// 查询器ID
        /// </summary>
        public string QueryID { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public int LineNum { get; set; }
        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// 字段标题
        /// </summary>
        public string FieldCaption { get; set; }
        /// <summary>
        /// 字段类型
        /// </summary>
        public FieldType FieldType { get; set; }
        /// <summary>
        /// 链接类型
        /// </summary>
        public LinkType LinkType { get; set; }
        /// <summary>
        /// 是否可见
        /// </summary>
        public bool IsVisible { get; set; }
        /// <summary>
        /// 排序ID
        /// </summary>
        public int SortID { get; set; }
        /// <summary>
        /// 链接目标
        /// </summary>
        public string LinkObj { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public short Width { get; set; }

    }
}
