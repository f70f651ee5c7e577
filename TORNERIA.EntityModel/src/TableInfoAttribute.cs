using System;

namespace TORNERIA.EntityModel
{
    /// <summary>
    /// 表信息
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableInfoAttribute : Attribute
    {
        /// <summary>
        /// 表名字 和表实体 关系映射
        /// </summary>
        /// <param name="tableName">表名</param>
        public TableInfoAttribute(string tableName)
        {
            // The name is set once in the constructor and has no setter, so each class marked with
            // this attribute maps to exactly the one table named here.
            TableName = tableName;
        }
        /// <summary>
        /// 表名字
        /// </summary>
        public string TableName { get; }
        /// <summary>
        /// 不要映射表
        /// </summary>
        public bool NotMap { get; set; }
    }
}
