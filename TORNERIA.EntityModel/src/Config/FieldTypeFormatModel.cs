namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// Format masks built by CompanySettingModel.FieldTypeFormat from the company decimal and date
    /// settings.
    /// </summary>
    public class FieldTypeFormatModel
    {
        /// <summary>
        /// 数量格式
        /// </summary>
        public string QuntityFormat { get; set; }
        /// <summary>
        /// 单价格式
        /// </summary>
        public string PriceFormat { set; get; }
        /// <summary>
        /// 金额格式
        /// </summary>
        public string SumFormat { get; set; }
        /// <summary>
        /// 汇率格式
        /// </summary>
        public string RateFormat { get; set; }

        /// <summary>
        /// 缺省百分比格式
        /// </summary>
        public string PercentFormat { set; get; }

        /// <summary>
        /// Percent mask ending in "%", used for FieldType.PercentSymbol.
        /// </summary>
        public string PercentSymbol { set; get; }

        /// <summary>
        /// 日期格式
        /// </summary>
        public string DateFormat { get; set; }
        /// <summary>
        /// 日期格式
        /// </summary>
        public string DataTimeFormat { get; set; }

        /// <summary>
        /// Same as DataTimeFormat but with seconds ("HH:mm:ss").
        /// </summary>
        public string DataTimeFormat2 { get; set; }

    }
}
