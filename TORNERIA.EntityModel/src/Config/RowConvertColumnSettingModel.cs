/*
 * Holds an enabled flag, a table name, a column field, and lists of data, row and change fields
 * that all start empty. It also holds a query ID for the initial column data.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    public class RowConvertColumnSettingModel
    {
        public bool Enabled { get; set; }
        public string TableName { get; set; }
        public string ColumnField { get; set; }
        public List<string> DataFields { get; set; } = new List<string>();
        public List<string> RowFields { get; set; } = new List<string>();
        public string InitColumnDataQueryID { get; set; }
        public List<string> ChangeFields { get; set; } = new List<string>();
    }
}
