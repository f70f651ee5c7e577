/*
 * Holds a tax group code and its rate; GetRate returns Rate unchanged, so 13 means 13 percent, not
 * 0.13.
 */
namespace TORNERIA.EntityModel.Business.Document
{
    /// <summary>
    /// 税组
    /// </summary>
    public class VatGroupModel
    {
        public string Code { get; set; }

        /// <summary>
        /// 税率(百分比)
        /// </summary>
        public decimal Rate { get; set; }

        public decimal GetRate()
        {
            return Rate;
        }
    }
}
