namespace TORNERIA.EntityModel.Business.Document
{
    /// <summary>
    /// 存货价格列表
    /// </summary>
    public class ItemPriceListModel
    {
        /// <summary>
        /// 存货代码
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 价格清单
        /// </summary>
        public short PriceList { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 货币
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 原价格
        /// </summary>
        public decimal OrgPrice { get; set; }

        /// <summary>
        /// 原货币
        /// </summary>
        public string OrgCurrency { get; set; }
    }
}
