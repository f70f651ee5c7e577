/*
 * Helpers that turn query and form settings into structures the query layer consumes.
 * GetQuerySchema builds an empty DataSet whose tables and typed columns mirror a QueryModel's
 * columns, using ConvertHelper for the column types. GetConditonChar maps a relation type to its
 * SQL operator text. The two GetTableJoinQueryParam overloads read a form's join-source settings
 * for one source table and build a PostQueryParamModel: the source alias's fields come first, then
 * each joined table's selected fields, with one LEFT JOIN relation for each join that has a usable
 * condition. GetFormID renders an OrderFormIDType as its number.
 */
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Param.Query;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TORNERIA.EntityModel.Utils
{
    /// <summary>
    /// 一些常用工具类
    /// </summary>
    public class Util
    {
        /// <summary>
        /// 生成一个查询用的结果表
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DataSet GetQuerySchema(QueryModel query)
        {
            // With no columns there is no schema: the result is null, not an empty DataSet, so
            // callers must check for null.
            if (query == null || query.Columns == null || !query.Columns.Any())
            {
                return null;
            }
            var creRes = new DataSet();
            foreach (var col in query.Columns)
            {
                var tableName = col.TableName;
                if (string.IsNullOrEmpty(tableName))
                {
                    // Columns without a table name are grouped into one table named "Table".
                    tableName = "Table";
                }
                // Each table is created on the first column that names it, so the DataSet holds
                // one table per distinct name, in order of first appearance.
                var dtRsult = creRes.Tables[tableName];
                if (dtRsult == null)
                {
                    dtRsult = new DataTable(tableName);
                    creRes.Tables.Add(dtRsult);
                }
                // A repeated field name in the same table is skipped, so the first column's type
                // and caption win.
                if (!dtRsult.Columns.Contains(col.FieldName))
                {
                    var dataType = ConvertHelper.ConvertFieldTypeToDataType(col.FieldType);
                    var colResult = new DataColumn(col.FieldName, dataType)
                    {
                        Caption = col.FieldCaption
                    };
                    dtRsult.Columns.Add(colResult);
                }
            }
            return creRes;
        }
        /// <summary>
        /// 获取查询条件设置
        /// </summary>
        /// <param name="condType"></param>
        /// <returns></returns>
        public static string GetConditonChar(CondRelationType condType)
        {
            // Word operators carry their own surrounding spaces so they can sit directly between a
            // field and a value; NotEqual also carries spaces, while the symbol operators do not.
            switch (condType)
            {
                case CondRelationType.Equal:
                    return "=";
                case CondRelationType.Greaterthan:
                    return ">";
                case CondRelationType.GreaterthanEqual:
                    return ">=";
                case CondRelationType.IN:
                    return " in ";
                case CondRelationType.Lessthan:
                    return "<";
                case CondRelationType.LessthanEqual:
                    return "<=";
                case CondRelationType.Like:
                    return " like ";
                case CondRelationType.NOT_IN:
                    return " not in ";
                case CondRelationType.NotEqual:
                    return " <> ";
            }
            // An unlisted relation type yields an empty string.
            return string.Empty;
        }
        /// <summary>
        /// 生产一个联表的参数
        /// </summary>
        /// <param name="sourceTableName">源表名字</param>
        /// <param name="sourceTableReName">源表别名</param>
        /// <param name="fs">表单配置模型</param>
        /// <param name="conditon">查询过滤</param>
        /// <param name="leftPrefix">表名前缀</param>
        /// <param name="rightPrefix">表名后缀</param>
        /// <returns></returns>
        public static PostQueryParamModel GetTableJoinQueryParam(string sourceTableName, string sourceTableReName, FormSettingModel fs, string conditon, string leftPrefix = "[", string rightPrefix = "]")
        {
            // Returns null when the source name or alias is empty, the form setting is null, or
            // the setting has no join sources.
            if (string.IsNullOrEmpty(sourceTableName) || fs == null || fs.PropertySetting.FormJoinSource.Count==0 || string.IsNullOrEmpty(sourceTableReName))
            {
                return null;
            }
            // Configured SourceTable names are wrapped in the prefix and suffix before a
            // case-insensitive compare, so sourceTableName must arrive already quoted; for example
            // "[Orders]" matches a SourceTable of "Orders".
            var relations = fs.PropertySetting.FormJoinSource.Where(c => string.Compare(leftPrefix + c.SourceTable + rightPrefix, sourceTableName, true) == 0);
            if (!relations.Any())
            {
                return null;
            }
            PostQueryParamModel query = null;
            var dic = new List<string>();
            foreach (var rItem in relations)
            {
                // The query is built on the first matching relation, before that relation is
                // checked. A result carrying the source fields and condition is therefore returned
                // even when every relation is skipped later.
                if (query == null)
                {
                    query = new PostQueryParamModel()
                    {
                        TableName = sourceTableName,
                        TableReName = sourceTableReName,
                        TableRelations = new List<TableRelationModel>()
                    };
                    // The source alias's full column set comes first in FieldNames, e.g. "a.*" for
                    // alias "a".
                    dic.Add(string.Format("{0}.*", sourceTableReName));
                    query.Conditon = conditon;
                }
                // A relation with no join conditions or no selected fields adds neither fields nor
                // a join.
                if (rItem.JoinConditions == null || rItem.JoinConditions.Count == 0
                    || rItem.SelectFields == null || rItem.SelectFields.Count == 0)
                {
                    continue;
                }
                // Joined columns are qualified by the join alias when one is set, otherwise by the
                // quoted join table name.
                var joinTable = string.IsNullOrWhiteSpace(rItem.JoinTableReName) ? leftPrefix + rItem.JoinTable + rightPrefix : rItem.JoinTableReName;
                var selFieldStr = new StringBuilder();
                foreach (var jfield in rItem.SelectFields)
                {
                    if (selFieldStr.Length > 0)
                    {
                        selFieldStr.Append(",");
                    }
                    // Each selected field becomes table.[Field]. For join table Cust, no alias,
                    // field Name and ReName CustName, the text is "[Cust].[Name] AS CustName". All
                    // fields of one relation are comma-joined into a single FieldNames entry.
                    selFieldStr.Append(joinTable + "." + leftPrefix + jfield.FieldName + rightPrefix);
                    if (!string.IsNullOrWhiteSpace(jfield.ReName))
                    {
                        // A ReName that already starts with AS, in any case, is appended as given
                        // after two spaces; otherwise " AS " is inserted before it.
                        if (jfield.ReName.StartsWith("AS", StringComparison.OrdinalIgnoreCase))
                        {
                            selFieldStr.Append("  ").Append(jfield.ReName);
                        }
                        else
                        {
                            selFieldStr.Append(" AS ").Append(jfield.ReName);
                        }
                    }
                }
                dic.Add(selFieldStr.ToString());
                // Every relation is emitted as a LEFT JOIN. TableName is always quoted, and
                // TableReName is copied as is, possibly blank.
                var releObj = new TableRelationModel
                {
                    Relation = QueryRelationType.LEFT_JOIN,
                    TableName = leftPrefix + rItem.JoinTable + rightPrefix,
                    TableReName = rItem.JoinTableReName
                };
                var cond = new StringBuilder();
                foreach (var jCond in rItem.JoinConditions)
                {
                    if (string.IsNullOrWhiteSpace(jCond.SrcField) || string.IsNullOrWhiteSpace(jCond.JoinField))
                    {
                        continue;
                    }
                    if (cond.Length > 0)
                    {
                        cond.Append(" AND ");
                    }
                    // Pairs missing either side are skipped and the rest are ANDed, e.g.
                    // "[Cust].[Code]=a.[CardCode] AND [Cust].[Br]=a.[Br]".
                    cond.Append(joinTable + "." + leftPrefix + jCond.JoinField + rightPrefix + "=" + sourceTableReName + "." + leftPrefix + jCond.SrcField + rightPrefix);
                }
                releObj.Condition = cond.ToString();
                // If no pair survived, the join is not added.
                if (string.IsNullOrWhiteSpace(releObj.Condition))
                {
                    continue;
                }
                query.TableRelations.Add(releObj);
            }
            if (query != null)
            {
                query.FieldNames = dic.ToArray();
            }
            return query;
        }
        /// <summary>
        /// 生产一个联表的参数
        /// </summary>
        /// <param name="sourceTableName">源表名字</param>
        /// <param name="sourceFields">源表字段</param>
        /// <param name="sourceTableReName">源表别名</param>
        /// <param name="fs">表单配置模型</param>
        /// <param name="conditon">查询过滤</param>
        /// <param name="leftPrefix">表名前缀</param>
        /// <param name="rightPrefix">表名后缀</param>
        /// <returns></returns>
        public static PostQueryParamModel GetTableJoinQueryParam(string sourceTableName, string sourceFields, string sourceTableReName, FormSettingModel fs, string conditon, string leftPrefix = "[", string rightPrefix = "]")
        {
            if (string.IsNullOrEmpty(sourceTableName) || fs == null || fs.PropertySetting.FormJoinSource.Count == 0 || string.IsNullOrEmpty(sourceTableReName))
            {
                return null;
            }
            // Unlike the other overload, the configured SourceTable is compared bare, ignoring
            // case, with sourceTableName. The prefix and suffix are applied only around field
            // names.
            var relations = fs.PropertySetting.FormJoinSource.Where(linqStep => string.Compare(linqStep.SourceTable, sourceTableName, true) == 0);
            if (relations == null || relations.Count() == 0)
            {
                return null;
            }
            PostQueryParamModel query = null;
            var dic = new List<string>();
            foreach (var item in relations)
            {
                if (query == null)
                {
                    query = new PostQueryParamModel()
                    {
                        TableName = sourceTableName,
                        TableReName = sourceTableReName,
                        TableRelations = new List<TableRelationModel>()
                    };
                    // sourceFields is a comma-separated list, and each piece is prefixed with the
                    // alias, so "DocEntry,CardCode" with alias "a" gives "a.DocEntry" and
                    // "a.CardCode".
                    foreach (var source in sourceFields.Split(','))
                    {
                        dic.Add(string.Format("{0}.{1}", sourceTableReName, source));
                    }
                    query.Conditon = conditon;
                }

                if (item.JoinConditions == null || item.JoinConditions.Count == 0 || item.SelectFields == null || item.SelectFields.Count == 0)
                {
                    continue;
                }
                // Without an alias, the join table name is used bare, not wrapped in the prefix
                // and suffix. This holds both for qualifying columns and for the relation's
                // TableName.
                var joinTable = string.IsNullOrWhiteSpace(item.JoinTableReName) ? item.JoinTable : item.JoinTableReName;
                var selFieldStr = new StringBuilder();
                foreach (var jfield in item.SelectFields)
                {
                    if (selFieldStr.Length > 0)
                    {
                        selFieldStr.Append(",");
                    }
                    selFieldStr.Append(joinTable + "." + leftPrefix + jfield.FieldName + rightPrefix);
                    if (!string.IsNullOrWhiteSpace(jfield.ReName))
                    {
                        // Here ReName always gets " AS " inserted before it, with no check for an
                        // existing AS.
                        selFieldStr.Append(" AS ").Append(jfield.ReName);
                    }
                }
                dic.Add(selFieldStr.ToString());
                var releObj = new TableRelationModel()
                {
                    Relation = QueryRelationType.LEFT_JOIN,
                    TableName = item.JoinTable,
                    TableReName = item.JoinTableReName
                };
                var cond = new StringBuilder();
                foreach (var jCond in item.JoinConditions)
                {
                    if (string.IsNullOrWhiteSpace(jCond.SrcField) || string.IsNullOrWhiteSpace(jCond.JoinField))
                    {
                        continue;
                    }
                    if (cond.Length > 0)
                    {
                        cond.Append(" AND ");
                    }
                    cond.Append(joinTable + "." + leftPrefix + jCond.JoinField + rightPrefix + "=" + sourceTableReName + "." + leftPrefix + jCond.SrcField + rightPrefix);
                }
                releObj.Condition = cond.ToString();
                if (string.IsNullOrWhiteSpace(releObj.Condition))
                {
                    continue;
                }
                query.TableRelations.Add(releObj);
            }
            // relations is known to be non-empty, and the first pass creates query before any
            // skip, so query is set by this point.
            query.FieldNames = dic.ToArray();
            return query;
        }

        /// <summary>
        /// 获取单据ID
        /// </summary>
        /// <param name="orderFormID"></param>
        /// <returns></returns>
        public static string GetFormID(OrderFormIDType orderFormID)
        {
            // Returns the enum's numeric value as a decimal string; for example, a member with
            // value 17 gives "17".
            return ((int)orderFormID).ToString();
        }
    }
}
