using TORNERIA.DataUtils;

namespace TORNERIA.EntityModel.Mobile
{
    /// <summary>
    /// The key is made of two columns, Code and LineNum. Many forms share one project Code and each
    /// takes its own LineNum.
    /// </summary>
    [TableInfo("T_OMFL1")]
    public class FormDesignModel
    {
        /// <summary>
        /// 对应的设计编号
        /// </summary>
        [ColumnInfo(PrimaryKey =true)]
        public string Code { get; set; }

        /// <summary>
        /// 行号，对应设计
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int LineNum { get; set; }

        /// <summary>
        /// 表单的ID，唯一
        /// </summary>
        public string GuidCode { get; set; }
        /// <summary>
        /// 实体数据
        /// </summary>
        public string EntityData { get; set; }

        /// <summary>
        /// 字段：表示名称
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 字段：使用的字段取值列
        /// </summary>
        public int? BottomCtrl { get; set; }

        /// <summary>
        /// 字段：使用的字段列
        /// </summary>
        public string UseFields { get; set; }
    }
}
