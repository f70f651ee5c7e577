/*
 * Holds tabular data in a compact form of column metadata plus one object array per row, and turns
 * it into and out of a System.Data.DataTable. SetDataTable flattens a DataTable: DateTime cells
 * become tick counts and DateTimeOffset cells become "ticks,offsetTicks" strings, and the indexes
 * of those columns are recorded. The DataTable getter rebuilds a schema from Columns, converts
 * those encoded cells back inside Rows itself, loads the rows, drops the listed fields and caches
 * the result. Accessors find cells by case-insensitive column name through a lazily built index
 * map.
 */
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Enums.Config;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 体积最小的DataTable模型
    /// </summary>
    public class MicroDataTableModel
    {
        /// <summary>
        /// Cache for the DataTable getter: once it is built, later changes to Rows or Columns do
        /// not reach it.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Set once ConvertDateTimeColumn has rewritten Rows in place, so tick values are never
        /// converted twice.
        /// </summary>
        private bool isConvertDate = false;
        private bool isConvertDateTimeOffset = false;

        /// <summary>
        /// Lower-cased column name to index, built on first lookup from Columns and never rebuilt
        /// afterwards.
        /// </summary>
        private Dictionary<string, int> dictColumnIndex;

        public override string ToString()
        {
            return TableName;
        }

        /// <summary>
        /// 日期转换索引
        /// </summary>
        [JsonIgnore]
        public List<int> DateTimeColumnIndexs { get; set; } = new List<int>();
        /// <summary>
        /// 偏移时间日期转换索引
        /// </summary>
        [JsonIgnore]
        public List<int> DateTimeOffsetColumnIndexs { get; set; } = new List<int>();
        /// <summary>
        /// 需转换处理表删除的字段
        /// </summary>
        [JsonIgnore]
        public List<string> ConvertTableNeedDeleteFields { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        [JsonIgnore]
        public string TableName { get; set; }

        /// <summary>
        /// Columns, Rows and the index lists are kept out of Newtonsoft JSON output.
        /// </summary>
        [JsonIgnore]
        /// <summary>
        /// 列集合
        /// </summary>
        public List<DataColumnMetadataModel> Columns { get; set; }

        /// <summary>
        /// 设置列标题
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="caption"></param>
        public void SetColumnCaption(string columnName, string caption)
        {
            // Unknown names are ignored without error; a match is found by GetColumnByName without
            // regard to case.
            var columnMetaInfo = GetColumnByName(columnName);
            if (columnMetaInfo == null) return;
            columnMetaInfo.Caption = caption;
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="defaultValue"></param>
        public void SetColumnDefaultValue(string columnName, object defaultValue)
        {
            var columnMetaInfo = GetColumnByName(columnName);
            if (columnMetaInfo == null) return;
            columnMetaInfo.DefaultValue = defaultValue;
        }

        /// <summary>
        /// 通过列名取得列元数据
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public DataColumnMetadataModel GetColumnByName(string columnName)
        {
            if (this.Columns == null || this.Columns.Count == 0) return null;
            // Case-insensitive compare; if two columns match, the first one wins.
            return this.Columns.FirstOrDefault(c => string.Compare(c.ColumnName, columnName, true) == 0);
        }

        /// <summary>
        /// 设置行字段的值
        /// </summary>
        /// <param name="row"></param>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        public void SetRowFieldValue(int row, string fieldName, object value)
        {
            // Out-of-range rows and unknown fields return without doing anything.
            if (Rows == null || Rows.Count == 0 || row > Rows.Count - 1) return;
            var fieldIndex = this.GetFieldIndex(fieldName);
            if (fieldIndex == -1) return;
            Rows[row][fieldIndex] = value;
        }

        /// <summary>
        /// 取得字段的索引
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public int GetFieldIndex(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return -1;
            if (this.Columns == null || this.Columns.Count == 0) return -1;
            // The map is built from the Columns present at the first call. Two names that are
            // equal after ToLower make Dictionary.Add throw.
            if (dictColumnIndex == null)
            {
                dictColumnIndex = new Dictionary<string, int>();
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    dictColumnIndex.Add(this.Columns[i].ColumnName.ToLower(), i);
                }
            }
            if (dictColumnIndex.TryGetValue(fieldName.ToLower(), out int fieldIndex))
                return fieldIndex;
            return -1;
        }


        /// <summary>
        /// 取得行的值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="row"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public T GetRowFieldValue<T>(int row, string fieldName)
        {
            // An unknown field gives default(T) instead of an exception.
            var fieldIndex = GetFieldIndex(fieldName);
            if (fieldIndex == -1) return default(T);
            return GetRowFieldValue<T>(row, fieldIndex);
        }

        /// <summary>
        /// 取得行的值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="row"></param>
        /// <param name="fieldIndex"></param>
        /// <returns></returns>
        public T GetRowFieldValue<T>(int row, int fieldIndex)
        {
            if (Rows == null || Rows.Count == 0 || row > Rows.Count - 1) return default(T);
            if (Columns == null || Columns.Count == 0) return default(T);
            // The field index is checked against Columns.Count, so it relies on each row array
            // being as long as Columns.
            if (fieldIndex < 0 || fieldIndex > Columns.Count - 1) return default(T);

            var rowValue = Rows[row][fieldIndex];
            if (rowValue == null) return default(T);

            if (typeof(T) == typeof(DateTime))
            {
                // Before conversion a DateTime cell holds ticks as long or ulong and is rebuilt
                // here. After ConvertDateTimeColumn the cell already holds a DateTime and falls
                // through to ConvertType.
                if (rowValue is long rowValueTicks)
                {
                    return ConvertHelper.ConvertType<T>(new DateTime(rowValueTicks));
                }
                else if (rowValue is ulong rowValueTicksU)
                {
                    return ConvertHelper.ConvertType<T>(new DateTime((long)rowValueTicksU));
                }
            }
            else if (typeof(T) == typeof(DateTimeOffset))
            {
                // Raw cells are "ticks,offsetTicks" strings. Example: "500,288000000000" gives 500
                // ticks with an offset of 8 hours.
                if (rowValue is DateTimeOffset) return (T)rowValue;
                var arrValues = rowValue.ToString().Split(",");
                return ConvertHelper.ConvertType<T>(new DateTimeOffset(long.Parse(arrValues[0]), new TimeSpan(long.Parse(arrValues[1]))));
            }
            return ConvertHelper.ConvertType<T>(rowValue);
        }


        /// <summary>
        /// 转换日期列的值
        /// </summary>
        private void ConvertDateTimeColumn()
        {
            // Rewrites Rows in place and changes the cell types. Positive ticks become a DateTime;
            // zero, negative or a type other than long or ulong becomes DBNull.Value; null cells
            // are left as they are.
            if (isConvertDate) return;
            if (DateTimeColumnIndexs == null || DateTimeColumnIndexs.Count == 0) return;
            if (Rows == null || Rows.Count == 0) return;

            for (int i = 0; i < Rows.Count; i++)
            {
                var row = Rows[i];
                foreach (var colIndex in DateTimeColumnIndexs)
                {
                    if (row[colIndex] != null)
                    {
                        long ticks = 0;
                        var valueType = row[colIndex].GetType();
                        if (valueType == typeof(long))
                        {
                            ticks = (long)row[colIndex];
                        }
                        else if (valueType == typeof(ulong))
                        {
                            ticks = (long)(ulong)row[colIndex];
                        }
                        if (ticks > 0)
                            Rows[i][colIndex] = new DateTime(ticks);
                        else
                            Rows[i][colIndex] = DBNull.Value;
                    }
                }
            }
            isConvertDate = true;
        }

        /// <summary>
        /// 转换DateTimeOffset列的值
        /// </summary>
        private void ConvertDateTimeOffsetColumn()
        {
            // Parses each non-empty "ticks,offsetTicks" string in place into a DateTimeOffset; the
            // flag stops a second pass from parsing values that are already converted.
            if (isConvertDateTimeOffset) return;
            if (DateTimeOffsetColumnIndexs == null || DateTimeOffsetColumnIndexs.Count == 0) return;
            if (Rows == null || Rows.Count == 0) return;
            for (int i = 0; i < Rows.Count; i++)
            {
                var row = Rows[i];
                foreach (var colIndex in DateTimeOffsetColumnIndexs)
                {
                    if (row[colIndex] != null)
                    {
                        var rowValue = row[colIndex].ToString();
                        if (!string.IsNullOrEmpty(rowValue))
                        {
                            var arrValues = rowValue.Split(",");
                            Rows[i][colIndex] = new DateTimeOffset(long.Parse(arrValues[0]), new TimeSpan(long.Parse(arrValues[1])));
                        }
                    }
                }
            }
            isConvertDateTimeOffset = true;
        }

        /// <summary>
        /// Makes a column name unique by appending a counter to the name built so far. Example: if
        /// "Name" and "Name1" both exist, "Name1" is tried and then "Name12".
        /// </summary>
        private string GetCreateDataTableColumnName(DataTable dt, string columnName)
        {
            if (dt == null || string.IsNullOrEmpty(columnName) || dt.Columns.Count == 0) return columnName;
            if (!dt.Columns.Contains(columnName)) return columnName;
            var index = 1;
            do
            {
                columnName = $"{columnName}{index}";
                index++;
            } while (dt.Columns.Contains(columnName));
            return columnName;
        }

        /// <summary>
        /// 取得表架构
        /// </summary>
        /// <returns></returns>
        private DataTable GetTableSchema()
        {
            if (Columns == null) return null;
            var dt = new DataTable(TableName);
            foreach (var column in Columns)
            {
                // DataType holds the type's full name as written by SetDataTable.
                Type columnType = Type.GetType(column.DataType);
                //兼容BitArray类型
                if (columnType == null && column.DataType == "System.Collections.BitArray")
                {
                    // Falls back to BitArray explicitly when Type.GetType cannot resolve its name.
                    columnType = typeof(BitArray);
                }
                // Duplicate metadata names are renamed here, so the DataTable's column names can
                // differ from Columns.
                var col = new DataColumn(GetCreateDataTableColumnName(dt, column.ColumnName), columnType);
                //字符类型的设置长度
                if (columnType == typeof(string))
                    col.MaxLength = column.ColumnSize;
                //默认值
                if (column.DefaultValue != null)
                    col.DefaultValue = column.DefaultValue;
                // MaxLength comes from ColumnSize, and SetDataTable copies it from
                // DataColumn.MaxLength, where -1 means no limit.
                if (!string.IsNullOrEmpty(column.Caption))
                    col.Caption = column.Caption;
                dt.Columns.Add(col);
            }
            return dt;
        }

        /// <summary>
        /// 用于客户端请求远程服务器使用，弹性计算的场景
        /// </summary>
        [IgnoreMember]
        public DataTable DataTable
        {
            // Builds the table only once and then returns the cached one. With no rows it returns
            // only the schema.
            get
            {
                //传入DataTable或者Initialize初始化后，转换成DataTable的对象
                if (dt != null) return dt;
                if (this.Columns == null) return null;
                //克隆表架构
                dt = GetTableSchema();
                //如果行数没有，返回表架构
                if (this.Rows == null || this.Rows.Count == 0)
                    return dt;
                //转换日期列
                if (!this.isConvertDate)
                    ConvertDateTimeColumn();
                //转换偏移日期列
                if (!this.isConvertDateTimeOffset)
                    ConvertDateTimeOffsetColumn();
                //加载数据
                dt.BeginLoadData();
                // Rows were converted just above, so each ItemArray holds DateTime and
                // DateTimeOffset values that match the schema's column types.
                foreach (var row in this.Rows)
                {
                    var dr = dt.NewRow();
                    dr.ItemArray = row;
                    dt.Rows.Add(dr);
                }
                dt.EndLoadData();

                // The listed fields are removed only after loading, because each row array is laid
                // out by position to match the full schema.
                if (ConvertTableNeedDeleteFields != null && ConvertTableNeedDeleteFields.Count > 0)
                {
                    foreach (var fieldName in ConvertTableNeedDeleteFields)
                    {
                        var col = dt.Columns[fieldName];
                        if (col != null)
                        {
                            dt.Columns.Remove(col);
                        }
                    }
                }
                // Marks the loaded rows as unchanged, so the returned table reports no pending
                // changes.
                dt.AcceptChanges();
                return dt;
            }
        }

        /// <summary>
        /// 设置DataTable，用于在服务器端，存储过程、或SQL调取后转化为对象
        /// </summary>
        /// <param name="dtTemp"></param>
        public void SetDataTable(DataTable dtTemp)
        {
            // New column metadata is added to any existing Columns list rather than replacing it.
            if (dtTemp == null || dtTemp.Columns == null) return;
            this.TableName = dtTemp.TableName;
            if (Columns == null)
                Columns = new List<DataColumnMetadataModel>();
            if (DateTimeColumnIndexs == null)
                DateTimeColumnIndexs = new List<int>();
            if (ConvertTableNeedDeleteFields != null)
                ConvertTableNeedDeleteFields = null;

            var datas = new List<object[]>();
            var hashDate = new HashSet<int>();
            var hashDateOffset = new HashSet<int>();
            //取得列的元数据描述
            for (var i = 0; i < dtTemp.Columns.Count; i++)
            {
                var column = dtTemp.Columns[i];
                if (column.DataType == typeof(DateTime))
                {
                    hashDate.Add(i);
                }
                else if (column.DataType == typeof(DateTimeOffset))
                {
                    hashDateOffset.Add(i);
                }
                var defaultValue = column.DefaultValue;
                //如果是数据库空值，传正常空值
                if (defaultValue == DBNull.Value)
                    defaultValue = null;
                Columns.Add(new EntityModel.Param.Query.DataColumnMetadataModel()
                {
                    Caption = column.Caption,
                    ColumnName = column.ColumnName,
                    ColumnSize = column.MaxLength,
                    DataType = column.DataType.ToString(),
                    DefaultValue = defaultValue
                }
                );
            }
            // The index lists are replaced only when the table has such columns; otherwise any
            // earlier lists are kept.
            if (hashDate.Count > 0)
            {
                DateTimeColumnIndexs = hashDate.ToList();
            }
            if (hashDateOffset.Count > 0)
            {
                DateTimeOffsetColumnIndexs = hashDateOffset.ToList();
            }
            //处理行
            if (dtTemp.Rows.Count == 0) return;
            //需要特殊处理的列索引
            foreach (DataRow dr in dtTemp.Rows)
            {
                // Null and DBNull cells stay null in the array, since the array starts out filled
                // with nulls.
                var rowValues = new object[dtTemp.Columns.Count];
                for (var i = 0; i < rowValues.Length; i++)
                {
                    if (dr[i] != null && dr[i] != DBNull.Value)
                    {
                        //日期处理
                        if (hashDate.Contains(i))
                        {
                            // DateTime cells are stored as their tick count so the DataTable
                            // getter can rebuild them.
                            rowValues[i] = ((DateTime)dr[i]).Ticks;
                        }
                        //日期偏移处理
                        else if (hashDateOffset.Contains(i))
                        {
                            var val = ((DateTimeOffset)dr[i]);
                            // DateTimeOffset is stored as "ticks,offsetTicks", the format both
                            // parsers split on the comma.
                            rowValues[i] = $"{val.Ticks},{val.Offset.Ticks}";
                        }
                        else
                        {
                            rowValues[i] = dr[i];
                        }
                    }
                }
                datas.Add(rowValues);
            }
            //表数据
            Rows = datas;
        }

        /// <summary>
        /// 行数据
        /// </summary>
        [JsonIgnore]
        public List<object[]> Rows { get; set; } = new List<object[]>();
    }
}
