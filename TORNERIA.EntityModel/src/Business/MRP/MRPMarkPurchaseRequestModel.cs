using System;

namespace TORNERIA.EntityModel.Business.MRP
{
    /// <summary>
    /// 采购请购单（已完成）
    /// </summary>
    [TableInfo("T_ORFP")]
    public class MRPMarkPurchaseRequestModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }
        /// <summary>
        /// 过账日期
        /// </summary>
        public Nullable<System.DateTime> TaxDate { get; set; }
    }
}
