using TORNERIA.DataUtils;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.TableConfig
{
    /// <summary>
    /// 用户表（用户自定义）索引
    /// </summary>
    [TableInfo("T_OUFD1")]
    public class TableUserIndexDbModel
    {
        /// <summary>
        /// 表名
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string TableName { get; set; }

        /// <summary>
        /// 索引名
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string IndexName { get; set; }

        /// <summary>
        /// 是否是唯一索引
        /// </summary>
        public bool IsUnique { get; set; }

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
        /// 索引字段
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<TableUserIndexFieldDbModel> Fields { get; set; } = new List<TableUserIndexFieldDbModel>();
    }

    /// <summary>
    /// 用户表（用户自定义）索引字段
    /// </summary>
    [TableInfo("T_OUFD2")]
    public class TableUserIndexFieldDbModel
    {
        /// <summary>
        /// 表名
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string TableName { get; set; }

        /// <summary>
        /// 索引名
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string IndexName { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string FieldName { get; set; }
    }
}
