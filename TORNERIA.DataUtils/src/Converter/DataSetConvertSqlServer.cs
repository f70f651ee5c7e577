/*
 * Turns a DataTable into one SQL Server script that declares a table variable or creates a #temp
 * table, then fills it with INSERT statements built from the rows. The public methods only choose
 * flags and pass them to CreateTableSQLSyntax. That method filters the column list, records how
 * each column's values must be quoted, and then asks CreateTableSQL for the table definition,
 * CreateInsertSql for the first-row INSERT template and CreateInsertValueSql for the follow-on row
 * template. Both templates use the same numbered {i} placeholders, so each row's formatted values
 * are dropped in with string.Format. Rows are chained as extra VALUES tuples until a new INSERT
 * header is started.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using TORNERIA.DataUtils.Helper;

namespace TORNERIA.DataUtils.Converter
{
	/// <summary>
	/// 將DATATABLE 轉成SQL的文字語法, Microsoft SQL Server
	/// </summary>
	public class DataSetConvertSqlServer : IDataSetConvertSql
	{
		#region private function

		/// <summary>
		/// 建立Create Table的SQL Syntax, 此函式僅能建立部分常用的資料格式
		/// </summary>
		/// <param name="dt">DataTable, 此資料表的所有column的資料格式都必須是.Net原生資料型態</param>
		/// <param name="columns">建立table的欄位陣列,若是取值NULL,則切換到DataTable的欄位名稱</param>
		/// <param name="isAddRowsStatus">是否要在每一個欄位後面多加一個欄位叫RowState,此欄是記該筆資料是什麼狀態？</param>
		/// <param name="isTempTable">是否要建立temporary table</param>
		/// <param name="tableName">要建的Table Name，此參數不要加＃、@</param>
		private string CreateTableSQL(DataTable dt, string[] columns, bool isAddRowsStatus, bool isTempTable, String tableName = "")
		{
			// A null table or an empty column list returns empty, and CreateTableSQLSyntax treats
			// that empty result as the signal to return an empty script.
			if (dt == null || columns == null || columns.Length == 0)
				return string.Empty;

			// The table name falls back to the DataTable name; it should carry no '#' or '@'
			// because the prefix is added just below.
			if (string.IsNullOrEmpty(tableName))
				tableName = dt.TableName;

			var sb = new StringBuilder();
			// isTempTable picks a #temp table created with CREATE TABLE; otherwise a DECLARE'd
			// table variable is used, and the INSERT from CreateInsertSql must use the same prefix
			// for the same flag.
			if (isTempTable)
				sb.Append(string.Format("CREATE TABLE #{0}(", tableName));
			else
				sb.Append(string.Format("DECLARE @{0} TABLE(", tableName)).AppendLine();
			//加入column
			for (var i = 0; i < columns.Length; i++)
			{
				var columnName = columns[i].Trim();
				// Every name must exist in dt: the indexer gives null for an unknown name and
				// dc.DataType would then throw, which is why CreateTableSQLSyntax filters the list
				// first.
				var dc = dt.Columns[columnName];
				var dcType = dc.DataType;
				//開頭就不加","
				if (i > 0)
					sb.Append(",");
				//不同的資料型態,在SQL時,會有各自的型態定義
				string strSqlType;
				// string and TimeSpan share this mapping, and TimeSpan values are later written as
				// quoted text; MaxLength 1 gives CHAR(1) and MaxLength 50 gives NVARCHAR(50).
				if (dcType == typeof(string) || dcType == typeof(TimeSpan))
				{
					// MaxLength is -1 when no limit is set. Lengths over 4000 also map to MAX,
					// since NVARCHAR(n) only allows up to 4000.
					if (dc.MaxLength == -1)
						strSqlType = " NVARCHAR(MAX) COLLATE DATABASE_DEFAULT";
					else if (dc.MaxLength > 4000)
						strSqlType = " NVARCHAR(MAX) COLLATE DATABASE_DEFAULT";
					else if (dc.MaxLength == 1)
						strSqlType = " CHAR(1)";
					else
						strSqlType = string.Format(" NVARCHAR({0}) COLLATE DATABASE_DEFAULT", dc.MaxLength);
				}
				else if (dcType == typeof(DateTime))
					strSqlType = " DATETIME";
				else if (dcType == typeof(DateTimeOffset))
					strSqlType = " DateTimeOffset";
				else if (dcType == typeof(short) || dcType == typeof(byte))
					strSqlType = " smallint";
				else if (dcType == typeof(int))
					strSqlType = " INT";
				else if (dcType == typeof(long))
					strSqlType = " BIGINT";
				else if (dcType == typeof(bool))
					strSqlType = " BIT";
				//浮動點的特性是: 可代表正零數,負溽數,也可代表非數量的數字  ex;NAN，因此如果定義資料表的小數位數過小,在insert時會出現錯誤
				//程式判斷型別是float/double/decimal時,就加大資料型態可儲存的長度
				else if (dcType == typeof(decimal) || dcType == typeof(double) || dcType == typeof(float))
					strSqlType = " DECIMAL(21,8)";
				else
					strSqlType = " NVARCHAR(MAX) COLLATE DATABASE_DEFAULT";//如果都轉換不贏時,使用預設型態

				// Names are bracket-quoted with any ']' doubled, so a column named a]b is written
				// as [a]]b].
				sb.Append("[" + columnName.Replace("]", "]]") + "]").Append(strSqlType);
			}
			//多一個此欄位,記錄該筆資料是新增的,修改過的,未修改過的,刪除的狀態
			if (isAddRowsStatus)
				sb.Append(", RowState NVARCHAR(10)  COLLATE DATABASE_DEFAULT");
			// The trailing newline separates the definition from the INSERT lines appended after
			// it.
			sb.Append(")").Append(Environment.NewLine);
			return sb.ToString();
		}

		/// <summary>
		/// 用來建立Insert Value的SQL Syntax, 其內容為,(0,1,2,3)
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <param name="columns">若是取值NULL,則切換到DataTable的欄位名稱</param>
		/// <param name="isAddRowsStatus">是否要在每一個欄位後面多加一個欄位叫RowState,此欄是記該筆資料是什麼狀態？</param>
		private string CreateInsertValueSql(DataTable dt, string[] columns, bool isAddRowsStatus)
		{
			if (dt == null || columns == null || columns.Length == 0)
				return string.Empty;

			// The template starts with ",(" so it continues the VALUES list of the preceding
			// INSERT; for example, two columns plus RowState give ",({0},{1},N'{2}')".
			var sb = new StringBuilder(",(");
			//米必碼的百分比, 請改用{}, 才可與string.format相容
			for (var i = 0; i < columns.Length; i++)
			{
				if (i > 0)
					sb.Append(",");
				// "{{{0}}}" formats to a literal placeholder such as {1}, which the later
				// string.Format fills with the row value; values arrive already quoted, so the
				// placeholder adds no quotes.
				sb.Append(string.Format("{{{0}}}", i));
			}
			// The RowState slot is the last index (columns.Length) and is quoted as Unicode text
			// here because it receives the raw DataRowState name.
			if (isAddRowsStatus)
				sb.Append(string.Format(",N'{{{0}}}'", columns.Length));
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// 建立Insert的SQL Syntax
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <param name="columns">若是取值NULL,則切換到DataTable的欄位名稱</param>
		/// <param name="isAddRowsStatus">是否要在每一個欄位後面多加一個欄位叫RowState,此欄是記該筆資料是什麼狀態？</param>
		/// <param name="isTempTable"></param>
		/// <param name="tableName">要建的Table Name，此參數不要加＃、@</param>
		private string CreateInsertSql(DataTable dt, string[] columns, bool isAddRowsStatus, bool isTempTable, String tableName = "")
		{
			if (dt == null || columns == null || columns.Length == 0)
				return string.Empty;

			if (string.IsNullOrEmpty(tableName))
				tableName = dt.TableName;

			var sb = new StringBuilder();

			//SQL語法不相同，所以要分開
			if (isTempTable)
				sb.Append(string.Format("INSERT INTO #{0} (", tableName));
			else
				sb.Append(string.Format("INSERT INTO @{0} (", tableName));

			//insert語法
			for (var i = 0; i < columns.Length; i++)
			{
				if (i > 0)
					sb.Append(",");
				// The same bracket quoting is used as in the table definition; RowState is
				// appended unquoted since its name is fixed.
				sb.Append("[" + columns[i].Replace("]", "]]") + "]");
			}
			if (isAddRowsStatus)
				sb.Append(",RowState");

			sb.Append(") VALUES (");

			//加入Value的位置,因為用string.format(), 所以這段一定要放在後面
			for (var i = 0; i < columns.Length; i++)
			{
				if (i > 0)
					sb.Append(",");
				// Placeholders follow column order, so index i in the argument array lines up with
				// columns[i]; for example, Id and Name with RowState give "INSERT INTO #T
				// ([Id],[Name],RowState) VALUES ({0},{1},N'{2}')".
				sb.Append(string.Format("{{{0}}}", i));
			}
			if (isAddRowsStatus)
				sb.Append(string.Format(",N'{{{0}}}'", columns.Length));
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// 建立create Table and insert Data，此函式會根據DataTable Rows State(Added,Deleted,Modified,Unchanged)進行處理
		/// </summary>
		/// <param name="dt">DataTable: 此資料表的所有column的資料格式都必須是.Net原生資料型態.不可以是表格資料，
		/// 因為此方法主要是為了accept change的後續處理!讓Temp table可以呈現完整的處理歷程！</param>
		/// <param name="columns">建立table的欄位陣列,若是取值NULL,則切換到DataTable的欄位名稱</param>
		/// <param name="isAddRowsStatus">是否要在每一個欄位後面多加一個欄位叫RowState,此欄是記該筆資料是什麼狀態？</param>
		/// <param name="ignoreNotChangeRow">是否要略過Unchanged的資料</param>
		/// <param name="isGetSourceValue">
		/// 是否擷取修改前的值?針對edit的資料列時,and出現LikeState = DataRowState.Deleted時判斷，因為edit時,會分兩次process
		/// 1.RowState = DataRowState.Deleted 所以要進行判斷,抓修改前的值(old)進行處理  
		/// 1.RowState = DataRowState.Modified 抓修改後的值(new)進行處理-2016/10/4目前沒用途，覺得可能要分modified old, modified new in datarow state定義會比較好
		/// </param>
		/// <param name="isTempTable">是否要建立temporary table</param>
		/// <param name="tableName">要建的Table Name，此參數不要加＃、@</param>
		/// <param name="ignoreDeleteRow">是否要略過Delete列,主要用在之後的操作,並不需要使用刪除列的情境</param>
		/// <param name="condition">DataTable.Select的篩選條件</param>
		private string CreateTableSQLSyntax(DataTable dt, string[] columns, bool isAddRowsStatus, bool ignoreNotChangeRow,
			bool isGetSourceValue, bool isTempTable, String tableName = "", bool ignoreDeleteRow = false,
			string condition = "")
		{
			// A null or column-less table gives an empty script. A leading '@' in tableName is
			// stripped next, so "@Tmp" becomes "Tmp", since the builders add their own '#' or '@'.
			if (dt == null || dt.Columns.Count == 0)
				return string.Empty;

			// These five lookup sets are keyed by lower-cased column name and decide how each
			// value is quoted in the row loop; a name listed twice makes Dictionary.Add throw
			// ArgumentException.
			var datetimetmp = new Dictionary<string, string>();//存放datetime的欄名
			var stringtmp = new Dictionary<string, string>();//存放字串的欄名
			var charTmp = new Dictionary<string, string>();//存放字元的欄名
			var boolTmp = new Dictionary<string, string>();//存放布林值的欄名
			var datetimeOffsettmp = new Dictionary<string, string>();//存放datetimeOffset的欄名
			//移除開頭的@
			if (!string.IsNullOrWhiteSpace(tableName) && tableName.First() == '@')
				tableName = tableName.Substring(1);
			//判斷欄位是否均存在,若有未存在的欄位直接程式略過
			//也整理dictionary的資訊,避免重覆計算
			if (columns == null)
			{
				//取all columns
				var cltmp = new List<string>();
				// With no column list, every column except byte[] columns is used, in table order.
				foreach (DataColumn dc in dt.Columns)
				{
					//byte[]型態的欄位將舍棄
					if (dc.DataType == typeof(byte[]))
						continue;
					cltmp.Add(dc.ColumnName);
				}
				columns = cltmp.ToArray();
			}
			else
			{
				// An empty explicit list gives an empty script; names are trimmed in place, so the
				// caller's own array is changed.
				if (columns.Length == 0)
					return string.Empty;
				for (var i = 0; i < columns.Length; i++)
					columns[i] = columns[i].Trim();
			}

			var cnewtmp = new List<string>();
			foreach (string s in columns)
			{
				// Names not found in dt are dropped silently and the rest keep the caller's order.
				// Guid is sorted as string, so its values are quoted while its table type falls
				// back to NVARCHAR(MAX); types in none of the sets, such as numbers, are written
				// unquoted.
				var dc = dt.Columns[s];
				if (dc == null)
					continue;
				cnewtmp.Add(s);
				var ns = s.ToLower();
				if (dc.DataType == typeof(DateTime))
					datetimetmp.Add(ns, "");
				else if (dc.DataType == typeof(DateTimeOffset))
					datetimeOffsettmp.Add(ns, "");
				else if (dc.DataType == typeof(string) || dc.DataType == typeof(TimeSpan) || dc.DataType == typeof(Guid))
					stringtmp.Add(ns, "");
				else if (dc.DataType == typeof(char))
					charTmp.Add(ns, "");
				else if (dc.DataType == typeof(bool))
					boolTmp.Add(ns, "");
			}
			// If no names survive, columns is empty, CreateTableSQL returns empty and the whole
			// result is empty.
			columns = cnewtmp.ToArray();

			var sb = new StringBuilder();
			//Create Table
			var tmpSql = CreateTableSQL(dt, columns, isAddRowsStatus, isTempTable, tableName);
			if (string.IsNullOrEmpty(tmpSql))
				return string.Empty;

			// Both templates are built once and reused for every row.
			var tmpSqlInsert = CreateInsertSql(dt, columns, isAddRowsStatus, isTempTable, tableName);
			var tmpSqlInsertValue = CreateInsertValueSql(dt, columns, isAddRowsStatus);
			if (string.IsNullOrEmpty(tmpSqlInsert))
				return string.Empty;
			sb.AppendLine(tmpSql);
			// 取出DataTable的Data/Value to Insert SQL Syntax.
			//所有欄位數,因為陣列的index從0開始算,所以要多開一個position to Add RowPostion 
			var n = columns.Length;
			//is Add RowPostion
			if (isAddRowsStatus)
				n++;
			// With three columns and RowState, n is 4 and RowState goes to index 3, matching
			// placeholder {3}. The array is reused across rows, but each row overwrites every slot
			// before formatting.
			var paramstmp = new string[n];

			System.Data.DataRow[] tmpRows;
			// Current rows and deleted rows are both selected, so deleted rows are handled below.
			if (string.IsNullOrEmpty(condition))
				tmpRows = dt.Select(string.Empty, string.Empty, DataViewRowState.CurrentRows | DataViewRowState.Deleted);
			else
				tmpRows = dt.Select(condition, string.Empty, DataViewRowState.CurrentRows | DataViewRowState.Deleted);

			var isfirst = true;//若是第一行的值,則是insert +Value,若是第二行以後,則是 (insert+value) value
			// rowCnt counts only the rows emitted into the current INSERT, since skipped rows
			// continue before it is incremented.
			var rowCnt = 0;
			foreach (DataRow dr in tmpRows)
			{
				if (dr.RowState == DataRowState.Detached)//狀態是捨棄掉的資料列
					continue;
				if (ignoreDeleteRow && dr.RowState == DataRowState.Deleted)
					continue;
				if (ignoreNotChangeRow && dr.RowState == DataRowState.Unchanged)
					continue;
				//SQL Server 2008 R2 to1000 row,I set 900 because of FORMAT.
				//因為要保留一些缺口給其他語法
				rowCnt++; //只有第一列insert to @table or #table需特別設定
				// Rows 1 to 900 share the first INSERT; the next row pushes the counter past 900,
				// resets it to 0 and opens a fresh INSERT header, keeping each VALUES list under
				// SQL Server's 1000-row limit.
				if (rowCnt > 900)
				{
					isfirst = true;
					rowCnt = 0;//reset
				}

				for (var i = 0; i < columns.Length; i++)
				{
					var scolname = columns[i];
					var scols = scolname.ToLower();
					string tvalue;
					// A deleted DataRow only exposes its Original version, and reading its current
					// version throws, so every value here is read with DataRowVersion.Original.
					if (dr.RowState == DataRowState.Deleted)
					{
						// All three branches share these rules. DBNull becomes NULL, DateTime
						// becomes CONVERT(DATETIME,'yyyy.MM.dd HH:mm:ss',120) and DateTimeOffset
						// becomes a quoted string with its offset. string, TimeSpan and Guid
						// become N'...' and char becomes '...', with quotes doubled, so O'Neil
						// becomes N'O''Neil'. bool becomes 1 or 0, and anything else becomes
						// invariant-culture text, so 12.5 stays 12.5 under any current culture.
						if (dr[scolname, DataRowVersion.Original] == DBNull.Value)
							tvalue = "NULL";
						else if (datetimetmp.ContainsKey(scols))
							tvalue = string.Format("CONVERT(DATETIME,'{0}',120)", ((DateTime)dr[scolname, DataRowVersion.Original]).ToString("yyyy.MM.dd HH:mm:ss"));
						else if (datetimeOffsettmp.ContainsKey(scols))
							tvalue = string.Format("'{0:yyyy.MM.dd HH:mm:ss zzz}'", (DateTimeOffset)dr[scolname, DataRowVersion.Original]);
						else if (stringtmp.ContainsKey(scols))
							tvalue = string.Format("N'{0}'", dr[scolname, DataRowVersion.Original].ToString().Replace("'", "''"));
						else if (charTmp.ContainsKey(scols))
							tvalue = string.Format("'{0}'", dr[scolname, DataRowVersion.Original].ToString().Replace("'", "''"));
						else if (boolTmp.ContainsKey(scols))
							tvalue = (ConvertHelper.ConvertType<bool>(dr[scolname, DataRowVersion.Original]) ? "1" : "0");
						else
							tvalue = Convert.ToString(dr[scolname, DataRowVersion.Original], CultureInfo.InvariantCulture);
					}
					else
					{
						if (dr.RowState == DataRowState.Modified)
						{
							// Modified rows write their pre-edit values only when isGetSourceValue
							// is set; otherwise they write their current values.
							if (isGetSourceValue)
							{
								if (dr[scolname, DataRowVersion.Original] == DBNull.Value)
									tvalue = "NULL";
								else if (datetimetmp.ContainsKey(scols))
									tvalue = string.Format("CONVERT(DATETIME,'{0}',120)", ((DateTime)dr[scolname, DataRowVersion.Original]).ToString("yyyy.MM.dd HH:mm:ss"));
								else if (datetimeOffsettmp.ContainsKey(scols))
									tvalue = string.Format("'{0:yyyy.MM.dd HH:mm:ss zzz}'", (DateTimeOffset)dr[scolname, DataRowVersion.Original]);
								else if (stringtmp.ContainsKey(scols))
									tvalue = string.Format("N'{0}'", dr[scolname, DataRowVersion.Original].ToString().Replace("'", "''"));
								else if (charTmp.ContainsKey(scols))
									tvalue = string.Format("'{0}'", dr[scolname, DataRowVersion.Original].ToString().Replace("'", "''"));
								else if (boolTmp.ContainsKey(scols))
									tvalue = (ConvertHelper.ConvertType<bool>(dr[scolname, DataRowVersion.Original]) ? "1" : "0");
								else
									tvalue = Convert.ToString(dr[scolname, DataRowVersion.Original], CultureInfo.InvariantCulture);
							}
							else
							{
								if (dr[scolname] == DBNull.Value)
									tvalue = "NULL";
								else if (datetimetmp.ContainsKey(scols))
									tvalue = string.Format("CONVERT(DATETIME,'{0}',120)", ((DateTime)dr[scolname]).ToString("yyyy.MM.dd HH:mm:ss"));
								else if (datetimeOffsettmp.ContainsKey(scols))
									tvalue = string.Format("'{0:yyyy.MM.dd HH:mm:ss zzz}'", (DateTimeOffset)dr[scolname]);
								else if (stringtmp.ContainsKey(scols))
									tvalue = string.Format("N'{0}'", dr[scolname].ToString().Replace("'", "''"));
								else if (charTmp.ContainsKey(scols))
									tvalue = string.Format("'{0}'", dr[scolname].ToString().Replace("'", "''"));
								else if (boolTmp.ContainsKey(scols))
									tvalue = (ConvertHelper.ConvertType<bool>(dr[scolname]) ? "1" : "0");
								else
									tvalue = Convert.ToString(dr[scolname], CultureInfo.InvariantCulture);
							}
						}
						else
						{
							// Added and Unchanged rows use their current version.
							if (dr[scolname] == DBNull.Value)
								tvalue = "NULL";
							else if (datetimetmp.ContainsKey(scols))
								tvalue = string.Format("CONVERT(DATETIME,'{0}',120)", ((DateTime)dr[scolname]).ToString("yyyy.MM.dd HH:mm:ss"));
							else if (datetimeOffsettmp.ContainsKey(scols))
								tvalue = string.Format("'{0:yyyy.MM.dd HH:mm:ss zzz}'", (DateTimeOffset)dr[scolname]);
							else if (stringtmp.ContainsKey(scols))
								tvalue = string.Format("N'{0}'", dr[scolname].ToString().Replace("'", "''"));
							else if (charTmp.ContainsKey(scols))
								tvalue = string.Format("'{0}'", dr[scolname].ToString().Replace("'", "''"));
							else if (boolTmp.ContainsKey(scols))
								tvalue = (ConvertHelper.ConvertType<bool>(dr[scolname]) ? "1" : "0");
							else
								tvalue = Convert.ToString(dr[scolname], CultureInfo.InvariantCulture);
						}
					}
					paramstmp[i] = tvalue;
				}
				// The RowState slot gets the enum name, such as "Modified", which lands inside
				// N'...'.
				if (isAddRowsStatus)
					paramstmp[n - 1] = dr.RowState.ToString();
				// The first row after a start or a batch reset uses the full INSERT template;
				// later rows append ",(...)" tuples to it.
				if (isfirst)
				{
					sb.AppendLine(string.Format(tmpSqlInsert, paramstmp));
					isfirst = false;
				}
				else
					sb.AppendLine(string.Format(tmpSqlInsertValue, paramstmp));
			}
			//回傳create and insert的完整syntax

			return sb.ToString();
		}

		#endregion private function

		#region public function

		/// <summary>
		/// 傳入一個DataTable , 轉換成對應的Create Table and insert Data SQL Syntax
		/// </summary>
		/// <param name="dt">DataTable: 此資料表的所有column的資料格式都必須是.Net原生資料型態</param>
		/// <param name="columns">建立table的欄位陣列,若是取值NULL,則切換到DataTable的欄位名稱</param>
		/// <param name="isAddRowsStatus">是否要在每一個欄位後面多加一個欄位叫RowState,此欄是記該筆資料是什麼狀態？</param>
		/// <param name="tableName">要建的Table Name，此參數不要加＃、@</param>
		/// <param name="conditon">DataTable.Select的篩選條件</param>
		public string CreateDataTableSQLSyntax(DataTable dt, string[] columns = null, bool isAddRowsStatus = false, string tableName = "", string conditon = "")
		{
			// This targets a table variable with every row state included, and modified rows use
			// their current values.
			return CreateTableSQLSyntax(dt, columns, isAddRowsStatus, false, false, false, tableName, false, conditon);
		}

		/// <summary>
		/// 傳入一個DataTable , 轉換成對應的Create Table and insert Data SQL Syntax
		/// </summary>
		/// <param name="dt">DataTable: 此資料表的所有column的資料格式都必須是.Net原生資料型態</param>
		/// <param name="columns">建立table的欄位陣列,若是取值NULL,則切換到DataTable的欄位名稱</param>
		/// <param name="isAddRowsStatus">是否要在每一個欄位後面多加一個欄位叫RowState,此欄是記該筆資料是什麼狀態？</param>
		/// <param name="tableName">要建的Table Name，此參數不要加＃、@</param>
		/// <param name="condition">DataTable.Select的篩選條件</param>
		public string CreateDataTableSQLSyntaxIgnoreDeleteRow(DataTable dt, string[] columns = null,
			bool isAddRowsStatus = false, String tableName = "", string condition = "")
		{
			// This is the same as CreateDataTableSQLSyntax, except that Deleted rows are left out.
			return CreateTableSQLSyntax(dt, columns, isAddRowsStatus, false, false, false, tableName, true, condition);
		}

		/// <summary>
		/// 傳入一個DataTable , 轉換成對應的Create Temporary and insert Data SQL Syntax
		/// </summary>
		/// <param name="dt">DataTable: 此資料表的所有column的資料格式都必須是.Net原生資料型態</param>
		/// <param name="columns">建立table的欄位陣列</param>
		/// <param name="isAddRowsStatus">是否要在每一個欄位後面多加一個欄位叫RowState,此欄是記該筆資料是什麼狀態？</param>
		/// <param name="tableName">要建的Table Name，此參數不要加＃、@</param>
		public string CreateTempTableSQLSyntax(DataTable dt, string[] columns, bool isAddRowsStatus, String tableName = "")
		{
			// This targets a #temp table with every row state included and no Select filter.
			return CreateTableSQLSyntax(dt, columns, isAddRowsStatus, false, false, true, tableName);
		}

		/// <summary>
		/// 建立create Table and insert Data，此函式會根據DataTable Rows State(Added,Deleted,Modified,Unchanged)進行處理
		/// </summary>
		/// <param name="dt">DataTable: 此資料表的所有column的資料格式都必須是.Net原生資料型態.不可以是表格資料，
		/// 因為此方法主要是為了accept change的後續處理!讓Temp table可以呈現完整的處理歷程！</param>
		/// <param name="columns">建立table的欄位陣列,若是取值NULL,則切換到DataTable的欄位名稱</param>
		/// <param name="isAddRowsStatus">是否要在每一個欄位後面多加一個欄位叫RowState,此欄是記該筆資料是什麼狀態？</param>
		/// <param name="ignoreNotChangeRow">是否要略過Unchanged的資料</param>
		/// <param name="isGetSourceValue">
		/// 是否擷取修改前的值?針對edit的資料列時,and出現LikeState = DataRowState.Deleted時判斷，因為edit時,會分兩次process
		/// 1.RowState = DataRowState.Deleted 所以要進行判斷,抓修改前的值(old)進行處理  
		/// 1.RowState = DataRowState.Modified 抓修改後的值(new)進行處理-2016/10/4目前沒用途，覺得可能要分modified old, modified new in datarow state定義會比較好
		/// </param>
		/// <param name="tableName">要建的Table Name，此參數不要加＃、@</param>
		public string CreateDataTableSQLSyntax(DataTable dt, string[] columns, bool isAddRowsStatus, bool ignoreNotChangeRow,
			bool isGetSourceValue, String tableName = "")
		{
			// This targets a table variable; the caller chooses whether Unchanged rows are skipped
			// and whether modified rows use their original values.
			return CreateTableSQLSyntax(dt, columns, isAddRowsStatus, ignoreNotChangeRow, isGetSourceValue, false, tableName);
		}

		/// <summary>
		/// 建立create Temporaory Table and insert Data，此函式會根據DataTable Rows State(Added,Deleted,Modified,Unchanged)進行處理
		/// </summary>
		/// <param name="dt">DataTable: 此資料表的所有column的資料格式都必須是.Net原生資料型態.不可以是表格資料，
		/// 因為此方法主要是為了accept change的後續處理!讓Temp table可以呈現完整的處理歷程！</param>
		/// <param name="columns">建立table的欄位陣列</param>
		/// <param name="isAddRowsStatus">是否要在每一個欄位後面多加一個欄位叫RowState,此欄是記該筆資料是什麼狀態？</param>
		/// <param name="ignoreNotChangeRow">是否要略過Unchanged的資料</param>
		/// <param name="isGetSourceValue">
		/// 是否擷取修改前的值?針對edit的資料列時,and出現LikeState = DataRowState.Deleted時判斷，因為edit時,會分兩次process
		/// 1.RowState = DataRowState.Deleted 所以要進行判斷,抓修改前的值(old)進行處理  
		/// 1.RowState = DataRowState.Modified 抓修改後的值(new)進行處理-2016/10/4目前沒用途，覺得可能要分modified old, modified new in datarow state定義會比較好
		/// </param>
		/// <param name="tableName">要建的Table Name，此參數不要加＃、@</param>
		public string CreateTempTableSQLSyntax(DataTable dt, string[] columns, bool isAddRowsStatus, bool ignoreNotChangeRow,
			bool isGetSourceValue, String tableName = "")
		{
			// The caller has the same choices as above, but the script targets a #temp table.
			return CreateTableSQLSyntax(dt, columns, isAddRowsStatus, ignoreNotChangeRow, isGetSourceValue, true, tableName);
		}

		/// <summary>
		/// 其它COMMAND要使用時,判斷該命令是否為temporary table name
		/// </summary>
		/// <returns></returns>
		public string GetTempTableName(string tableName)
		{
			// This prepends '@', the table-variable prefix, whichever kind of table was built.
			return "@" + tableName;
		}
        public string GetOrderCheckCreateTableSyntax()
        {
            // This declares a fixed table variable @Result with an INT Code column and an
            // NVARCHAR(2000) MsgDesc column.
            return "DECLARE @Result TABLE(Code INT,MsgDesc NVARCHAR(2000) COLLATE DATABASE_DEFAULT)";
        }
		public string GetDropTempTableSQL(string tableName)
		{
			// This returns an empty string, so callers get no drop statement; a table variable
			// ends with its batch.
			return String.Empty;
		}
		#endregion public funciton
	}
}
