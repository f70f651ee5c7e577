namespace TORNERIA.EntityModel.Business.Document
{
    /// <summary>
    /// 价格清单
    /// </summary>
    [TableInfo("T_OPLS")]
    public class PriceListModel
    {
        /// <summary>
        /// 清单号
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public short ListNum { get; set; }

        /// <summary>
        /// 清单名称
        /// </summary>
        public string ListName { get; set; }

        /// <summary>
        /// 基本清单
        /// 来自T_OPLS的ListNum
        /// </summary>
        public short BaseList { get; set; }

        /// <summary>
        /// 因子
        /// </summary>
        public decimal Factor { get; set; }

        /// <summary>
        /// 货币
        /// 对应T_OCRN的主键CurrCode
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 系统圆整
        /// </summary>
        public short RoundSys { get; set; }

        /// <summary>
        /// 含税
        /// </summary>
        public bool IsGrossPrc { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Branch id, with no key attribute, so it is not part of the primary key.
        /// </summary>
        public int BrchId { get; set; }
    }
}
