/*
 * Maps table T_OSHP keyed by a 16-bit TrnspCode, with a name, a DataSource flag stored as bool,
 * and a website.
 */
using System;

namespace TORNERIA.EntityModel.BaseData
{
    /// <summary>
    /// 物流运营商
    /// </summary>
    [TableInfo("T_OSHP")]
    public class ShipTypeModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public Int16 TrnspCode { get; set; }
        public string TrnspName { get; set; }
        /// <summary>
        /// 0手输/1服务商
        /// </summary>
        public bool DataSource { get; set; }
        public string WebSite { get; set; }
    }
}
