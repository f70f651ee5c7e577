/*
 * Describes a SELECT query as data and turns it into SQL text. PostQueryParamModel holds the
 * select list, the source table, the filter, grouping, ordering, a row cap and a list of
 * TableRelationModel joins, and GetSQLString writes these out in SQL clause order. A join can hold
 * its own PostQueryParamModel, which is rendered recursively and wrapped as a derived table. All
 * names and condition strings are inserted exactly as given.
 */
using TORNERIA.DataUtils.Models;
using System;
using System.Collections.Generic;
using System.Text;

namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 表关系模型
    /// </summary>
    public class TableRelationModel
    {
        public TableRelationModel()
        {
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 设置表别名（建议设置更加简洁的别名）
        /// </summary>
        public string TableReName { get; set; }
        /// <summary>
        /// 关系类型
        /// </summary>
        public QueryRelationType Relation { get; set; }
        /// <summary>
        /// 关系条件
        /// </summary>
        public string Condition { get; set; }

        /// <summary>
        /// 是否子查询表，将表链接改造为子查询表链接
        /// </summary>
        public bool ChildQuery { get; set; }

        /// <summary>
        /// 子查询表参数，通过子查询参数描述一张子表
        /// </summary>
        public PostQueryParamModel ChildQueryParam { get; set; }
    }

    /// <summary>
    /// 查询参数，用于生成查询SQL语句
    /// </summary>
    public class PostQueryParamModel
    {
        /// <summary>
        /// 关系数据库类型
        /// </summary>
        public RelationDbType RelationDbType { get; set; }
        /// <summary>
        /// 顶部Top
        /// </summary>
        public int TopRows { get; set; }
        /// <summary>
        /// 使用Distinct
        /// </summary>
        public bool Distinct { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 设置表重命名
        /// </summary>
        public string TableReName { get; set; }

        /// <summary>
        /// 表字段名
        /// </summary>
        public string[] FieldNames { get; set; }
        /// <summary>
        /// 数据库条件，where
        /// </summary>
        public string Conditon { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public string OrderBy { get; set; }
        /// <summary>
        /// 分组
        /// </summary>
        public string GroupBy { get; set; }
        /// <summary>
        /// 分组条件
        /// </summary>
        public string Having { get; set; }
        /// <summary>
        /// 表关系
        /// </summary>
        public List<TableRelationModel> TableRelations { get; set; } = new List<TableRelationModel>();

        /// <summary>
        /// 取得返回的SQL语句
        /// </summary>
        /// <returns></returns>
        public string GetSQLString()
        {
            // Clauses are appended in the order SQL requires: the SELECT list, FROM, the joins,
            // WHERE, GROUP BY, HAVING, ORDER BY, and then the MySQL limit.
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ");
            if (this.Distinct)
                sb.Append("DISTINCT ");
            // The row cap depends on the dialect. SQL Server gets TOP here, after DISTINCT, and
            // MySQL gets LIMIT at the end; for other types TopRows is ignored. Example: TopRows =
            // 10 with Distinct on SqlServer gives "SELECT DISTINCT  TOP 10 ".
            if (this.TopRows > 0 && this.RelationDbType == RelationDbType.SqlServer)
                sb.Append(" TOP ").Append(this.TopRows).Append(" ");
            // A null FieldNames selects every column; otherwise the names are joined with commas
            // exactly as given.
            if (this.FieldNames != null)
            {
                sb.AppendLine(String.Join(",", this.FieldNames));
            }
            else
                sb.Append(" * ");
            sb.Append("FROM ").Append(TableName).Append(" ").Append(TableReName).Append(Environment.NewLine);
            //JOIN
            if (this.TableRelations != null && TableRelations.Count > 0)
            {
                foreach (var tableJoin in TableRelations)
                {
                    var joinStr = string.Empty;
                    // Only the three known relation types produce a join keyword; any other value
                    // leaves joinStr empty.
                    if (tableJoin.Relation == QueryRelationType.INNER_JOIN)
                        joinStr = "  INNER JOIN ";
                    else if (tableJoin.Relation == QueryRelationType.LEFT_JOIN)
                        joinStr = "  LEFT OUTER JOIN ";
                    else if (tableJoin.Relation == QueryRelationType.RIGHT_JOIN)
                        joinStr = "  RIGHT OUTER JOIN ";
                    // A derived-table join needs both ChildQuery and ChildQueryParam. Otherwise
                    // the plain TableName is joined, even when ChildQuery is true.
                    if (tableJoin.ChildQuery && tableJoin.ChildQueryParam != null)
                    {
                        // The child is rendered with its own dialect and clauses, then wrapped in
                        // parentheses and given this relation's TableReName, so Condition must
                        // refer to it through that alias.
                        string joinSql = tableJoin.ChildQueryParam.GetSQLString();
                        sb.Append(joinStr).AppendLine(" (");
                        sb.AppendLine(joinSql).AppendLine(") ").Append(tableJoin.TableReName);
                        // When joinStr is empty, ON is left out for a derived table; the
                        // plain-table branch always writes ON.
                        if (!string.IsNullOrEmpty(joinStr))
                        {
                            sb.Append(" ON ").Append(tableJoin.Condition).Append(Environment.NewLine);
                        }
                    }
                    else
                        sb.Append(joinStr).Append(tableJoin.TableName).Append(" ").Append(tableJoin.TableReName).Append(" ON ").Append(tableJoin.Condition).Append(Environment.NewLine);
                }
            }
            // Each optional clause is written only when its string is non-empty, and each ends in
            // a newline.
            if (!string.IsNullOrEmpty(this.Conditon))
                sb.Append("WHERE ").Append(this.Conditon).Append(Environment.NewLine);
            if (!string.IsNullOrEmpty(this.GroupBy))
                sb.Append("GROUP BY ").Append(this.GroupBy).Append(Environment.NewLine);
            if (!string.IsNullOrEmpty(this.Having))
                sb.Append("HAVING ").Append(this.Having).Append(Environment.NewLine);
            if (!string.IsNullOrEmpty(this.OrderBy))
                sb.Append("ORDER BY ").Append(this.OrderBy).Append(Environment.NewLine);
            // The MySQL LIMIT comes after ORDER BY, so it caps the sorted result.
            if (this.TopRows > 0 && this.RelationDbType == RelationDbType.MySQL)
                sb.Append(" limit ").Append(this.TopRows).Append(" ");
            return sb.ToString();
        }

    }
}
