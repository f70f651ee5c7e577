/*
 * Turns a DataTable into one PostgreSQL script: a create temporary table statement followed by a
 * single multi-row insert that copies the chosen rows as literal values. The public methods differ
 * only in the flags they pass to CreateTableSQLSyntax. That method picks and classifies the
 * columns, then combines three private builders: CreateTableSQL for the table definition,
 * CreateInsertSql for the insert head with the first row, and CreateInsertValueSql for each
 * further row. The last two return String.Format templates whose numbered slots are filled per
 * row, so all three must receive the same column list in the same order.
 */
using TORNERIA.DataUtils.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace TORNERIA.DataUtils.Converter
{
    /// <summary>
    /// 将数据库数据集转换成PostgreSql可识别的脚本
    /// </summary>
    public class DataSetConvertPostgreSql : IDataSetConvertSql
    {
        /// <summary>
        /// 创建建表sql
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columns"></param>
        /// <param name="isAddRowsStatus">是否添加数据更改状态</param>
        /// <returns></returns>
        private string CreateTableSQL(DataTable dt, string[] columns, bool isAddRowsStatus, string tableName = "")
        {

            // An empty result is the signal CreateTableSQLSyntax checks to abandon the whole
            // script. Every name in columns must exist in dt, because the indexer result below is
            // used without a null check; CreateTableSQLSyntax filters the list before calling
            // here.
            if (dt == null || columns == null || columns.Length == 0)
                return string.Empty;
            if (string.IsNullOrEmpty(tableName))
            {
                tableName = dt.TableName;
            }


            StringBuilder tableSqlBuilder = new StringBuilder();
            // The name comes from GetTempTableName, while CreateInsertSql writes the same Temp_
            // prefix itself; the two must stay in step or the insert targets a table that was
            // never created.
            var tempTableName = GetTempTableName(tableName);
            // Table and column names are double-quoted, so PostgreSQL keeps their exact case and
            // later statements must quote them the same way.
            tableSqlBuilder.Append("create temporary table \"" + tempTableName + "\"(");

            for (int index = 0; index < columns.Length; index++)
            {

                string column = columns[index].Trim();
                DataColumn columnInfo = dt.Columns[column];
                Type dataType = columnInfo.DataType;

                if (index > 0)
                    tableSqlBuilder.Append(",");
                string dataBaseType;
                // TimeSpan is stored as text, matching its quoted ToString form in the row values.
                // Length mapping: MaxLength -1 (no limit) or above 7999 gives text, exactly 1
                // gives char(1), and anything else gives varchar(n), so 50 gives varchar(50).
                if (dataType == typeof(string) || dataType == typeof(TimeSpan))
                {
                    if (columnInfo.MaxLength == -1)
                    {
                        dataBaseType = " text ";
                    }
                    else
                    {
                        if (columnInfo.MaxLength > 7999)
                        {
                            dataBaseType = " text";
                        }
                        else if (columnInfo.MaxLength == 1)
                        {
                            dataBaseType = " char(1)";
                        }
                        else
                        {
                            dataBaseType = string.Format(" varchar({0}) ", columnInfo.MaxLength);
                        }
                    }
                }
                else if (dataType == typeof(System.DateTime))
                {
                    dataBaseType = " timestamp";
                }
                else if (dataType == typeof(System.DateTimeOffset))
                {
                    dataBaseType = " timestamptz";
                }
                else if (dataType == typeof(System.Int16) || dataType == typeof(byte))
                {
                    // byte widens to smallint because PostgreSQL has no one-byte integer type.
                    dataBaseType = " smallint";
                }
                else if (dataType == typeof(System.Int32))
                {
                    dataBaseType = " integer";
                }
                else if (dataType == typeof(System.Int64))
                {
                    dataBaseType = " bigint";
                }
                else if (dataType == typeof(System.Boolean))
                {
                    dataBaseType = " boolean";
                }
                else if (dataType == typeof(decimal) || dataType == typeof(double) || dataType == typeof(float))
                {
                    // All floating and decimal types share numeric(21,8), which allows 13 digits
                    // before the point and 8 after it.
                    dataBaseType = " numeric(21,8)";
                }
                else
                {
                    // Any other type, including char and Guid, falls back to text; their row
                    // values are written quoted.
                    dataBaseType = " text ";
                }
                tableSqlBuilder.Append("\"" + column + "\"").Append(dataBaseType);

            }

            // The status column comes last, matching the final slot that CreateInsertSql and
            // CreateInsertValueSql reserve; varchar(10) fits the longest state name written,
            // Unchanged.
            if (isAddRowsStatus) tableSqlBuilder.Append(", \"RowState\" varchar(10)  ");

            // on commit drop removes the table when the transaction ends, so the insert and any
            // query that reads the table must run in the same transaction as this create.
            tableSqlBuilder.Append(") on commit drop;").Append(Environment.NewLine);

            return tableSqlBuilder.ToString();
        }


        /// <summary>
        /// 创建带格式的插入语句
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columns"></param>
        /// <param name="isAddRowsStatus"></param>
        /// <returns></returns>
        private string CreateInsertValueSql(DataTable dt, string[] columns, bool isAddRowsStatus)
        {
            if (dt == null || columns == null || columns.Length == 0)
                return string.Empty;
            // The template starts with a comma so each row after the first extends the same values
            // list. With two columns and the status flag it becomes ",({0},{1},'{2}')". Here dt is
            // only checked for null.
            StringBuilder insertSqlBuilder = new StringBuilder(",(");

            for (int index = 0; index < columns.Length; index++)
            {
                if (index > 0)
                    insertSqlBuilder.Append(",");
                // The tripled braces escape to literal braces around the number, so index 1 emits
                // "{1}" for the later per-row String.Format call.
                insertSqlBuilder.Append(string.Format("{{{0}}}", index));
            }

            if (isAddRowsStatus)
                insertSqlBuilder.Append(string.Format(",'{{{0}}}'", columns.Length));

            insertSqlBuilder.Append(")");

            return insertSqlBuilder.ToString();

        }
        /// <summary>
        /// 创建插入语句
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columns"></param>
        /// <param name="isAddRowsStatus"></param>
        /// <returns></returns>
        private string CreateInsertSql(DataTable dt, string[] columns, bool isAddRowsStatus, string tableName = "")
        {

            if (dt == null || columns == null || columns.Length == 0)
                return string.Empty;
            if (string.IsNullOrEmpty(tableName))
            {
                tableName = dt.TableName;
            }
            StringBuilder insertSqlBuilder = new StringBuilder();
            // Same target name as GetTempTableName(tableName), built inline.
            insertSqlBuilder.Append("insert into \"Temp_" + tableName + "\" (");
            for (int index = 0; index < columns.Length; index++)
            {
                if (index > 0)
                    insertSqlBuilder.Append(",");
                insertSqlBuilder.Append("\"" + columns[index] + "\"");
            }

            if (isAddRowsStatus)
                insertSqlBuilder.Append(",\"RowState\"");

            insertSqlBuilder.Append(") values (");

            // The values part repeats the slot layout of CreateInsertValueSql, so the first row
            // fills this template and later rows fill that one. With columns Id and Name plus
            // status: insert into "Temp_T" ("Id","Name","RowState") values ({0},{1},'{2}').
            for (int index = 0; index < columns.Length; index++)
            {
                if (index > 0)
                    insertSqlBuilder.Append(",");
                insertSqlBuilder.Append(string.Format("{{{0}}}", index));
            }

            if (isAddRowsStatus)
                insertSqlBuilder.Append(string.Format(",'{{{0}}}'", columns.Length));

            insertSqlBuilder.Append(")");

            return insertSqlBuilder.ToString();

        }

        /// <summary>
        /// Builds the full script. ignoreNotChangeRow skips Unchanged rows, ignoreDeleteRow skips
        /// Deleted rows, isGetSourceValue makes Modified rows emit their original values, and
        /// condition is a DataTable filter expression. Returns empty when the table has no columns,
        /// when an explicit column list is empty, or when none of the listed columns exist.
        /// </summary>
        private string CreateTableSQLSyntax(DataTable dt, string[] columns, bool isAddRowsStatus, bool ignoreNotChangeRow, bool isGetSourceValue, bool isTempTable, string tableName = "", bool ignoreDeleteRow = false, string condition = "")
        {
            if (dt == null || dt.Columns.Count == 0)
            {
                return string.Empty;
            }

            // Type buckets keyed by lowercased column name; only the keys are read. Columns in no
            // bucket, such as numbers, are written unquoted.
            Dictionary<string, string> dateTypeColumns = new Dictionary<string, string>();
            Dictionary<string, string> stringTypeColumns = new Dictionary<string, string>();

            Dictionary<string, string> charTypeColumns = new Dictionary<string, string>();

            Dictionary<string, string> boolTypeColumns = new Dictionary<string, string>();
            Dictionary<string, string> dateTimeOffsetTypeColumns = new Dictionary<string, string>();

            // A leading @ is removed, so "@Orders" and "Orders" both produce the table
            // Temp_Orders.
            if (!string.IsNullOrWhiteSpace(tableName) && tableName.First() == '@')
            {
                tableName = tableName.Substring(1);
            }
            // With no column list, every column is taken except byte[] columns.
            if (columns == null)
            {
                List<string> newColumns = new List<string>();
                foreach (DataColumn item in dt.Columns)
                {
                    Type dataType = item.DataType;
                    if (dataType == typeof(byte[]))
                    {
                        continue;
                    }
                    else
                    {
                        newColumns.Add(item.ColumnName);
                    }
                }
                columns = newColumns.ToArray();

            }
            else
            {
                if (columns.Length == 0)
                {
                    return string.Empty;
                }
                else
                {
                    // A supplied list is trimmed in place, so the caller's array is changed.
                    for (int i = 0; i < columns.Length; i++)
                    {
                        columns[i] = columns[i].Trim();
                    }
                }
            }


            List<string> newArrys = new List<string>();
            // Listed names missing from dt are dropped silently. The DataColumnCollection indexer
            // also matches a name case-insensitively when no exact match exists, and the caller's
            // spelling is kept in the SQL. A name listed twice throws from Dictionary.Add when its
            // column is a date, string, char or bool type.
            foreach (string column in columns)
            {
                DataColumn columnInfo = dt.Columns[column];
                if (columnInfo != null)
                {
                    newArrys.Add(column);
                    string key = column.ToLower();
                    Type dataType = columnInfo.DataType;
                    if (dataType == typeof(DateTime))
                    {
                        dateTypeColumns.Add(key, "");
                    }
                    else if (dataType == typeof(DateTimeOffset))
                    {
                        dateTimeOffsetTypeColumns.Add(key, "");
                    }
                    else
                    if (dataType == typeof(string) || dataType == typeof(TimeSpan) || dataType == typeof(Guid))
                    {
                        // Guid and TimeSpan share the string bucket, so their ToString text is
                        // written quoted.
                        stringTypeColumns.Add(key, "");
                    }
                    else if (dataType == typeof(char))
                    {
                        charTypeColumns.Add(key, "");
                    }
                    else if (dataType == typeof(bool))
                    {
                        boolTypeColumns.Add(key, "");
                    }
                }
            }
            // From here on, columns holds only existing names in the caller's order, and every
            // builder below must receive this same array.
            columns = newArrys.ToArray();
            var syntaxBuilder = new StringBuilder();

            string sqlCreateTable = CreateTableSQL(dt, columns, isAddRowsStatus, tableName);
            if (string.IsNullOrEmpty(sqlCreateTable))
                return string.Empty;
            string sql = CreateInsertSql(dt, columns, isAddRowsStatus, tableName);
            string sqlCondfmt = CreateInsertValueSql(dt, columns, isAddRowsStatus);

            if (string.IsNullOrEmpty(sql))
                return string.Empty;
            syntaxBuilder.AppendLine(sqlCreateTable);

            // One slot per column plus one for the row state. With 3 columns and the flag, slots 0
            // to 2 hold values and slot 3 holds the state.
            int len = columns.Length;
            if (isAddRowsStatus)
                len++;

            string[] values = new string[len];

            DataRow[] drs;
            if (string.IsNullOrEmpty(condition))
            {
                // Current rows and deleted rows are both selected, in table order; a filter uses
                // DataTable expression syntax, not SQL.
                drs = dt.Select(string.Empty, string.Empty, DataViewRowState.CurrentRows | DataViewRowState.Deleted);
            }
            else
            {
                // A non-empty condition uses the same row-state set, and rows failing the filter
                // are left out of the insert.
                drs = dt.Select(condition, string.Empty, DataViewRowState.CurrentRows | DataViewRowState.Deleted);
            }
            Boolean isHead = true;
            // The first qualifying row gets the insert head and later rows get the comma template;
            // AppendLine puts each row on its own line.
            foreach (DataRow dr in drs)
            {
                if (dr.RowState == DataRowState.Detached)
                    continue;
                // The two ignore flags drop whole rows before any value is read.
                if (ignoreDeleteRow && dr.RowState == DataRowState.Deleted)
                    continue;
                if (ignoreNotChangeRow && dr.RowState == DataRowState.Unchanged)
                    continue;

                for (int index = 0; index < columns.Length; index++)
                {
                    string column = columns[index];
                    string key = column.ToLower();
                    string value;

                    // A deleted row keeps only its Original version, and reading the current value
                    // would throw, so this branch reads Original for every column.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        if (dr[column, DataRowVersion.Original] == DBNull.Value)
                        {
                            value = "NULL";
                        }
                        else if (dateTypeColumns.ContainsKey(key))
                        {
                            // Dates go through to_timestamp with matching patterns, and fractional
                            // seconds are lost: 10:15:30.750 is written as 10:15:30.
                            value = string.Format("to_timestamp('{0}','yyyy.MM.dd HH24:mi:ss')", ((System.DateTime)dr[column, DataRowVersion.Original]).ToString("yyyy.MM.dd HH:mm:ss"));
                        }
                        else if (dateTimeOffsetTypeColumns.ContainsKey(key))
                        {
                            // The offset is kept as text, such as +08:00, and PostgreSQL casts the
                            // quoted literal when it is inserted into the timestamptz column.
                            value = string.Format("'{0:yyyy.MM.dd HH:mm:ss zzz}'", ((System.DateTimeOffset)dr[column, DataRowVersion.Original]));
                        }
                        else if (stringTypeColumns.ContainsKey(key))
                        {
                            // Embedded single quotes are doubled, so it's becomes 'it''s'.
                            value = "'" + dr[column, DataRowVersion.Original].ToString().Replace("'", "''") + "'";
                        }
                        else if (charTypeColumns.ContainsKey(key))
                        {
                            value = "'" + dr[column, DataRowVersion.Original].ToString().Replace("'", "''") + "'";
                        }
                        else if (boolTypeColumns.ContainsKey(key))
                        {
                            // Booleans are written as the bare keywords true or false after
                            // conversion through ConvertHelper.
                            value = ConvertHelper.ConvertType<bool>(dr[column, DataRowVersion.Original]) ? "true" : "false";
                        }
                        else
                        {
                            // Numbers go in unquoted and are formatted with the invariant culture,
                            // so the decimal separator is always a period.
                            value = Convert.ToString(dr[column, DataRowVersion.Original], CultureInfo.InvariantCulture);
                        }

                    }
                    else if (dr.RowState == DataRowState.Modified)
                    {
                        // isGetSourceValue picks the values from before the edit, so the script
                        // describes the row as it was; otherwise the edited values are used.
                        if (isGetSourceValue)
                        {
                            if (dr[column, DataRowVersion.Original] == DBNull.Value)
                            {
                                value = "NULL";
                            }
                            else if (dateTypeColumns.ContainsKey(key))
                            {
                                value = string.Format("to_timestamp('{0}','yyyy.MM.dd HH24:mi:ss')", ((System.DateTime)dr[column, DataRowVersion.Original]).ToString("yyyy.MM.dd HH:mm:ss"));
                            }
                            else if (dateTimeOffsetTypeColumns.ContainsKey(key))
                            {
                                value = string.Format("'{0:yyyy.MM.dd HH:mm:ss zzz}'", ((System.DateTimeOffset)dr[column, DataRowVersion.Original]));
                            }
                            else if (stringTypeColumns.ContainsKey(key))
                            {
                                value = "'" + dr[column, DataRowVersion.Original].ToString().Replace("'", "''") + "'";
                            }
                            else if (charTypeColumns.ContainsKey(key))
                            {
                                value = "'" + dr[column, DataRowVersion.Original].ToString().Replace("'", "''") + "'";
                            }
                            else if (boolTypeColumns.ContainsKey(key))
                            {
                                value = ConvertHelper.ConvertType<bool>(dr[column, DataRowVersion.Original]) ? "true" : "false";
                            }
                            else
                            {
                                value = Convert.ToString(dr[column, DataRowVersion.Original], CultureInfo.InvariantCulture);
                            }
                        }
                        else
                        {

                            // This is the current value of a modified row, formatted by the same
                            // rules as the deleted branch.
                            if (dr[column] == DBNull.Value)
                            {
                                value = "NULL";
                            }
                            else if (dateTypeColumns.ContainsKey(key))
                            {
                                value = string.Format("to_timestamp('{0}','yyyy.MM.dd HH24:mi:ss')", ((System.DateTime)dr[column]).ToString("yyyy.MM.dd HH:mm:ss"));
                            }
                            else if (dateTimeOffsetTypeColumns.ContainsKey(key))
                            {
                                value = string.Format("'{0:yyyy.MM.dd HH:mm:ss zzz}'", ((System.DateTimeOffset)dr[column]));
                            }
                            else if (stringTypeColumns.ContainsKey(key))
                            {
                                value = "'" + dr[column].ToString().Replace("'", "''") + "'";
                            }
                            else if (charTypeColumns.ContainsKey(key))
                            {
                                value = "'" + dr[column].ToString().Replace("'", "''") + "'";
                            }
                            else if (boolTypeColumns.ContainsKey(key))
                            {
                                value = ConvertHelper.ConvertType<bool>(dr[column]) ? "true" : "false";
                            }
                            else
                            {
                                value = Convert.ToString(dr[column], CultureInfo.InvariantCulture);
                            }
                        }
                    }
                    else
                    {

                        // Added and Unchanged rows need only their current version.
                        if (dr[column] == DBNull.Value)
                        {
                            value = "NULL";
                        }
                        else if (dateTypeColumns.ContainsKey(key))
                        {
                            value = string.Format("to_timestamp('{0}','yyyy.MM.dd HH24:mi:ss')", ((System.DateTime)dr[column]).ToString("yyyy.MM.dd HH:mm:ss"));
                        }
                        else if (dateTimeOffsetTypeColumns.ContainsKey(key))
                        {
                            value = string.Format("'{0:yyyy.MM.dd HH:mm:ss zzz}'", ((System.DateTimeOffset)dr[column]));
                        }
                        else if (stringTypeColumns.ContainsKey(key))
                        {
                            value = "'" + dr[column].ToString().Replace("'", "''") + "'";
                        }
                        else if (charTypeColumns.ContainsKey(key))
                        {
                            value = "'" + dr[column].ToString().Replace("'", "''") + "'";
                        }
                        else if (boolTypeColumns.ContainsKey(key))
                        {
                            value = ConvertHelper.ConvertType<bool>(dr[column]) ? "true" : "false";
                        }
                        else
                        {
                            value = Convert.ToString(dr[column], CultureInfo.InvariantCulture);
                        }


                    }
                    values[index] = value;
                }
                // The state name, such as Modified, fills the last slot, which the template
                // already wraps in quotes.
                if (isAddRowsStatus)
                    values[len - 1] = dr.RowState.ToString();

                if (isHead)
                {
                    // String.Format fills slot n with values[n]; the values are arguments, so
                    // braces inside the data are not parsed.
                    syntaxBuilder.AppendLine(string.Format(sql, values));
                    isHead = false;
                }
                else
                {
                    syntaxBuilder.AppendLine(string.Format(sqlCondfmt, values));
                }

            }
            // The semicolon closes the multi-row insert. When no row qualifies, the script is the
            // create statement followed by a lone semicolon.
            syntaxBuilder.Append(";");

            return syntaxBuilder.ToString();

        }

        /// <summary>
        /// 根据dt，创建一个建表的sql语句,获取表数据(创建正式表的脚本)
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columns">如果为空则获取全部的列</param>
        /// <param name="isAddRowsStatus">是否需要添加状态列</param>
        /// <returns></returns>
        public string CreateDataTableSQLSyntax(DataTable dt, string[] columns = null, bool isAddRowsStatus = false, string tableName = "", string conditon = "")
        {
            // Copies every selected row, deleted ones included, taking current values for modified
            // rows; conditon is a DataTable filter expression.
            return CreateTableSQLSyntax(dt, columns, isAddRowsStatus, false, false, false, tableName, false, conditon);

        }

        public string CreateDataTableSQLSyntaxIgnoreDeleteRow(DataTable dt, string[] columns = null, bool isAddRowsStatus = false, string tableName = "", string condition = "")
        {
            // Same as CreateDataTableSQLSyntax, but deleted rows are left out.
            return CreateTableSQLSyntax(dt, columns, isAddRowsStatus, false, false, false, tableName, true, condition);
        }

        /// <summary>
        /// 创建临时表sql字符串 tableName  = "Temp_" + tableName
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columns"></param>
        /// <param name="isAddRowsStatus"></param>
        /// <returns></returns>
        public string CreateTempTableSQLSyntax(DataTable dt, string[] columns, bool isAddRowsStatus, string tableName = "")
        {

            // Passes the temp-table flag, with no row skipping and no original values.
            return CreateTableSQLSyntax(dt, columns, isAddRowsStatus, false, false, true, tableName);
        }

        /// <summary>
        /// 根据dt，创建一个建表的sql语句
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columns">如果为空则获取全部的列</param>
        /// <param name="isAddRowsStatus">是否需要添加状态列</param>
        /// <param name="ignoreNotChangeRow">true表示是否不需要加入未改变的行</param>
        /// <param name="isGetSourceValue">如果rowstate=modified,那么select始终会只返回最新的。需求需要修改的行的全部信息，为了修改,true表示动态获取修改之前的值为</param>
        /// <returns></returns>
        public string CreateDataTableSQLSyntax(DataTable dt, string[] columns, bool isAddRowsStatus, bool ignoreNotChangeRow, bool isGetSourceValue, string tableName = "")
        {

            // Adds control over whether unchanged rows are included and over which version a
            // modified row contributes.
            return CreateTableSQLSyntax(dt, columns, isAddRowsStatus, ignoreNotChangeRow, isGetSourceValue, false, tableName);
        }


        public string CreateTempTableSQLSyntax(DataTable dt, string[] columns, bool isAddRowsStatus, bool ignoreNotChangeRow, bool isGetSourceValue, string tableName = "")
        {
            // Same flags as the overload above, with the temp-table flag set.
            return CreateTableSQLSyntax(dt, columns, isAddRowsStatus, ignoreNotChangeRow, isGetSourceValue, true, tableName);

        }


        public string GetTempTableName(string tableName)
        {
            // Every generated table and the drop statement share this prefix.
            return "Temp_" + tableName;
        }

        public string GetOrderCheckCreateTableSyntax()
        {
            // A fixed Code and MsgDesc table. Unlike CreateTableSQL it has no on commit drop
            // clause, so it stays for the session unless dropped.
            return "create temporary table \"Temp_Result\" (\"Code\" integer,\"MsgDesc\" varchar(2000));";
        }

        public string GetDropTempTableSQL(string tableName)
        {
            // Drops the prefixed table. For tables from CreateTableSQL this is needed only before
            // the transaction commits, since commit drops them anyway.
            return "drop  table \"" + GetTempTableName(tableName) + "\";";
        }
    }
}
