using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 报表布局数据模型
    /// 用于传递获取数
    /// </summary>
    public class ReportLayoutDataModel
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 报表ID
        /// </summary>
        public string ReportID { get; set; }

        /// <summary>
        /// 查询ID
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 是否隐藏字段名
        /// </summary>
        public bool HideColumn { get; set; }

        /// <summary>
        /// 布局数据
        /// </summary>
        public string LayoutData { get; set; }

        /// <summary>
        /// 是否存在简洁布局未修改
        /// </summary>
        public bool IsLayoutChanged { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public QueryType QueryType { get; set; }

        /// <summary>
        /// 用户布局数据
        /// </summary>
        public string UserLayoutData { get; set; }

        /// <summary>
        /// 用户标识
        /// </summary>
        public string UserFlag { get; set; }
    }
}
