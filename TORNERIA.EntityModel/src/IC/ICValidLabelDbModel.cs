using MessagePack;
using TORNERIA.EntityModel.Enums.IC;

namespace TORNERIA.EntityModel.IC
{
    /// <summary>
    /// Validity labels add a colour, a validity type and a duration to the base label columns.
    /// </summary>
    [TableInfo("T_ICVL")]
    public class ICValidLabelDbModel: ICLabelBaseModel
    {
        /// <summary>
        /// 背景颜色RGB
        /// </summary>
        public string BackgroundColor { get; set; }
        /// <summary>
        /// 0=有效期 1=询价有效期
        /// </summary>
        public ICInquireValidType ValidType { get; set; }
        /// <summary>
        /// 到报价结束开始计算，按照小时设置。  ValidType = 1时不为NULL
        /// </summary>
        public int EffecDura { get; set; }
    }
}
