using TORNERIA.DataUtils;
using System;

namespace TORNERIA.EntityModel.Config.TableConfig
{
    /// <summary>
    /// 表格分类
    /// </summary>
    [TableInfo("T_OUTC")]
    public class TableClassDbModel
    {
        /// <summary>
        /// 分类ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int Code { get; set; }

        /// <summary>
        /// 父类ID
        /// </summary>
        public int ParentID { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// 是否是SBO分类
        /// </summary>
        public bool IsSys { get; set; }

        /// <summary>
        /// 是否允许本类目下面创建表格
        /// </summary>
        public bool CanAddTable { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public int? UserSign { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 更新操作人的ID
        /// </summary>
        public int? UpdateUserSign { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }
    }
}
