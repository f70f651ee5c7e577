using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Enums.Config;
using System;

namespace TORNERIA.EntityModel.Config.TableConfig
{
    /// <summary>
    /// 用户表（用户自定义）字段
    /// </summary>
    [TableInfo("T_OUFD")]
    public class TableUserFieldDbModel
    {
        /// <summary>
        /// 表名
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string TableName { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string FieldName { get; set; }

        /// <summary>
        /// 字段描述
        /// </summary>
        public string FieldDesc { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public FieldType FieldType { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public int FieldLength { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string DlfValue { get; set; }

        /// <summary>
        /// 是否不为空
        /// </summary>
        public bool NotNull { get; set; }

        /// <summary>
        /// 自增长
        /// </summary>
        public bool AutoValue { get; set; }

        /// <summary>
        /// 是否是主键
        /// </summary>
        public bool PrimaryKey { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserSign { get; set; }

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

        /// <summary>
        /// 序号
        /// </summary>
        public int? SortID { get; set; }
    }
}
