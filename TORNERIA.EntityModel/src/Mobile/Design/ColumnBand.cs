using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;
using System.ComponentModel;

namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// 数据列
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class ColumnBand : Container
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ColumnBand()
        {
            // Set here so that each band saved as JSON keeps a type tag. The JSON converter on
            // Container most likely reads this tag to rebuild the right subclass.
            this.BandType = BandType.ColumnBand;
            this.FieldName = string.Empty;
            this.Name = string.Empty;
            this.ValueFont = new CusFont();
            this.Caption = string.Empty;
            // When nothing else is set, the gap between the label and the value is 10.
            this.Distance = 10;
        }
        /// <summary>
        /// 该列的字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 值的Font
        /// </summary>
        public CusFont ValueFont { get; set; }

        /// <summary>
        /// 字段列占label和value里面的比例   20%
        /// </summary>
        public int Percent { get; set; }

        /// <summary>
        /// 固定的Label的宽度  30
        /// </summary>
        public int LableWidth { get; set; }

        /// <summary>
        /// 是否多行
        /// </summary>
        public bool MultiLine { get; set; }

        /// <summary>
        /// label和value的间距
        /// </summary>
        public int Distance { get; set; }

        /// <summary>
        /// 选择值
        /// </summary>
        public ChooseValue ChooseValue { get; set; }

        /// <summary>
        /// 标题置上
        /// </summary>
        public bool CaptionOnTop { get; set; }

    }
}
