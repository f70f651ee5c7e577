using System;

namespace TORNERIA.EntityModel
{
    /// <summary>
    /// 字段信息
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnInfoAttribute : Attribute
    {
        /// <summary>
        /// 字段明名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 忽略
        /// </summary>
        public bool Ignore { get; set; }

        /// <summary>
        /// 读取json发射给
        /// </summary>
        public bool JsonMap { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        public bool PrimaryKey { get; set; }

        /// <summary>
        /// 自增列
        /// </summary>
        public bool IsIdentity { get; set; }

    }
}
