using TORNERIA.DataUtils;
using System;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// taskBar设置
    /// </summary>
    [TableInfo("T_TDCS")]
    public class TodoSettingModel
    {
        /// <summary>
        /// 模块编号
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 创建ID
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 修改人ID
        /// </summary>
        public int UserSign2 { get; set; }

        /// <summary>
        /// 查询编号
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 自动刷新（秒）
        /// </summary>
        public int AutoRefreshTime { get; set; }

        /// <summary>
        /// 图标（url）
        /// </summary>
        public string IconUrl { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
