using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config.TableConfig
{
    /// <summary>
    /// 表字段缓存模型
    /// </summary>
    public class TableFieldCacheModel
    {
        /// <summary>
        /// 表字段名称（列字段名称）
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 是否是主键
        /// </summary>
        public bool PrimaryKey { get; set; }

        /// <summary>
        /// 是否是自增列
        /// </summary>
        public bool IsIdentity { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string DlfValue { get; set; }

        /// <summary>
        /// 是否不为null
        /// </summary>
        public bool NotNull { get; set; }

        /// <summary>
        /// 字段标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 字段类型
        /// </summary>
        public FieldType FieldType { get; set; }

        /// <summary>
        /// 字段类型字符串形式
        /// </summary>
        public string FieldTypeString { get; set; }

        /// <summary>
        /// 是否是继承的字段
        /// </summary>
        public bool IsUserField { get; set; }
    }
}
