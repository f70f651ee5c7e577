/*
 * Wrappers that carry a DataTable or DataSet as a property, plus column metadata and query
 * parameter values. Each wrapper has a parameterless constructor beside the one that takes the
 * data, which serializers that create the object first need.
 */
using System.Collections.Generic;
using System.Data;

namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 可序列化的数据表
    /// </summary>
    public class DataTableModel
    {
        public DataTableModel()
        {
        }

        /// <summary>
        /// Stores the given table itself, not a copy, so later changes to it show through the
        /// model.
        /// </summary>
        public DataTableModel(DataTable dataTable)
        {
            DataTable = dataTable;
        }

        public DataTable DataTable { get; set; }
    }

    /// <summary>
    /// 可序列化的数据集
    /// </summary>
    public class DataSetModel
    {
        public DataSetModel()
        {
        }

        /// <summary>
        /// Stores the given data set itself, not a copy.
        /// </summary>
        public DataSetModel(DataSet dataSet)
        {
            DataSet = dataSet;
        }

        public DataSet DataSet { get; set; }
    }

    /// <summary>
    /// 列信息
    /// </summary>
    public class DataColumnMetadataModel
    {
        public string ColumnName { get; set; }

        public string Caption { get; set; }

        /// <summary>
        /// 类型全名, 如 System.String
        /// </summary>
        public string DataType { get; set; }

        public int ColumnSize { get; set; }

        /// <summary>
        /// Held as object, so a value type arrives boxed and must be cast back by the reader.
        /// </summary>
        public object DefaultValue { get; set; }
    }

    /// <summary>
    /// 查询参数值
    /// </summary>
    public class QueryParamValueModel
    {
        /// <summary>
        /// 参数名与值
        /// </summary>
        public Dictionary<string, object> Params { get; set; }
    }
}
