/*
 * Extension methods that read typed column values from DataRow and DataTable. A missing row,
 * column or table, or a null or DBNull cell, gives a fallback; anything else is converted through
 * ConvertHelper.ConvertType.
 */
using System.Data;

namespace TORNERIA.DataUtils.Helper
{
    /// <summary> DataRow/DataTable 取值 </summary>
    public static class DataSetHelper
    {
        /// <summary> 取字段值; 列不存在、空值返回 defaultValue </summary>
        /// <param name="isOriginal">取原始版本(修改前)的值</param>
        public static T GetFieldValue<T>(this DataRow dr, string fieldName, bool isOriginal = false, T defaultValue = default)
        {
            if (dr == null || string.IsNullOrEmpty(fieldName) || !dr.Table.Columns.Contains(fieldName))
            {
                return defaultValue;
            }

            // An Added row has no Original version, so isOriginal then quietly falls back to the
            // current value.
            var version = isOriginal && dr.HasVersion(DataRowVersion.Original) ? DataRowVersion.Original : DataRowVersion.Default;
            var value = dr[fieldName, version];
            // defaultValue applies only to null cells. A blank string still goes to ConvertType
            // and yields default(T), not defaultValue.
            return value == null || value is System.DBNull ? defaultValue : ConvertHelper.ConvertType<T>(value);
        }

        /// <summary> 取第 rowIndex 行的字段值; 行不存在返回默认值 </summary>
        public static T GetRowFieldValue<T>(this DataTable dt, string fieldName, int rowIndex = 0)
        {
            if (dt == null || rowIndex < 0 || rowIndex >= dt.Rows.Count)
            {
                return default;
            }

            // Always reads the current version with default(T) as the fallback; isOriginal and
            // defaultValue cannot be passed through.
            return dt.Rows[rowIndex].GetFieldValue<T>(fieldName);
        }
    }
}
