using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Enums.Config;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.TableConfig
{
    /// <summary>
    /// 用户表（自定义表格）
    /// </summary>
    [TableInfo("T_OUTB")]
    public class UserTableDbModel
    {
        /// <summary>
        /// 表格ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int TableID { get; set; }

        /// <summary>
        /// 数据库表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string TableDesc { get; set; }

        /// <summary>
        /// 表分类
        /// </summary>
        public int ClassID { get; set; }

        /// <summary>
        /// 用户表类型
        /// </summary>
        public UserTableType TableType { get; set; }

        /// <summary>
        /// 树的键
        /// </summary>
        public string TreeKeyField { get; set; }

        /// <summary>
        /// 树的父键
        /// </summary>
        public string TreeParentField { get; set; }

        /// <summary>
        /// 合计字段
        /// </summary>
        public string AggregateField { get; set; }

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

        /// <summary>
        /// 用户字段
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<TableUserFieldDbModel> UserFields { get; set; } = new List<TableUserFieldDbModel>();

        /// <summary>
        /// 索引
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<TableUserIndexDbModel> Indexes { get; set; } = new List<TableUserIndexDbModel>();
    }
}
