using System;

namespace TORNERIA.EntityModel.Business.MRP
{
    /// <summary>
    /// Marker for a production order. Unlike the purchase request marker, it has no table
    /// attribute.
    /// </summary>
    public class MRPMarkProductionOrderModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }
        /// <summary>
        /// 合作伙伴代码
        /// </summary>
        public string CardCode { get; set; }
        /// <summary>
        /// 合作伙伴名称
        /// </summary>
        public string CardName { get; set; }
        /// <summary>
        /// 凭证日期
        /// </summary>
        public Nullable<System.DateTime> PostDate { get; set; }
        /// <summary>
        /// 交货日期
        /// </summary>
        public Nullable<System.DateTime> DueDate { get; set; }
    }
}
