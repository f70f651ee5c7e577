using TORNERIA.DataUtils;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 查询参数历史表
    /// </summary>
    [TableInfo("T_ORPH")]
    public class QureyParamHistoryModel
    {
        /// <summary>
        /// 模板ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }

        /// <summary>
        /// 用户计算
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int Version { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string TempletName { get; set; }

        /// <summary>
        /// 参数数据
        /// </summary>
        public string ParamData { get; set; }

        /// <summary>
        /// 默认参数
        /// </summary>
        public bool? DftParam { get; set; }
    }
}
