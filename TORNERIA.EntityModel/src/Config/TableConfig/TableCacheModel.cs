using MessagePack;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.TableConfig
{
    /// <summary>
    /// 数据表缓存模型
    /// </summary>
    public class TableCacheModel
    {
        /// <summary>
        /// Cache entry for one table. Fields carries IgnoreMember, so MessagePack serialization of
        /// this type leaves the field list out. TableAndFieldModel redeclares Fields without that
        /// attribute.
        /// </summary>
        public int TableID { get; set; }
        /// <summary>
        /// sbo是否使用
        /// </summary>
        public bool SboUse { get; set; }
        /// <summary>
        /// 系统是否使用，forUser=false && selfUse=false==>144
        /// </summary>
        public bool SelfUse { get; set; }
        /// <summary>
        /// 是否是sbo表
        /// </summary>
        public bool IsSBOTable { get; set; }
        /// <summary>
        /// 是否是用户表
        /// </summary>
        public bool IsUserTable { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// 表分类
        /// </summary>
        public int ClassID { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string ClassName { get; set; }
        /// <summary>
        /// Mapped from no column shown here; it is set when the cache entry is built.
        /// </summary>
        public bool AllowUserDesign { get; set; }
        /// <summary>
        /// 用户表类型
        /// </summary>
        public UserTableType UserTableType { get; set; }
        /// <summary>
        /// 继承的表
        /// </summary>
        public string InheritedTable { get; set; }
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
        /// 字段
        /// </summary>
        [IgnoreMember]
        public List<TableFieldCacheModel> Fields { get; set; } = new List<TableFieldCacheModel>();
    }

    /// <summary>
    /// 包含字段列表的表格对象模型
    /// </summary>
    public class TableAndFieldModel : TableCacheModel
    {
        /// <summary>
        /// 字段
        /// </summary>
        public List<TableFieldCacheModel> Fields { get; set; } = new List<TableFieldCacheModel>();
    }
}
