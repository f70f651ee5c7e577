/*
 * Interface with methods that produce SQL script text from a DataTable and handle temp table
 * names.
 */
using System.Data;

namespace TORNERIA.DataUtils.Helper
{
    /// <summary> 数据集转数据库脚本 </summary>
    public interface IDataSetConvertSql
    {
        /// <summary>
        /// The last parameter is spelled conditon here but condition in the next member, and named
        /// arguments must match each spelling.
        /// </summary>
        string CreateDataTableSQLSyntax(DataTable dt, string[] columns = null, bool isAddRowsStatus = false, string tableName = "", string conditon = "");

        string CreateDataTableSQLSyntaxIgnoreDeleteRow(DataTable dt, string[] columns = null, bool isAddRowsStatus = false, string tableName = "", string condition = "");

        string CreateTempTableSQLSyntax(DataTable dt, string[] columns, bool isAddRowsStatus, string tableName = "");

        string GetTempTableName(string tableName);

        string GetDropTempTableSQL(string tableName);
    }
}
