/*
 * Holds a control's font settings: family name (empty by default), size, style and weight, with
 * size 0 until set.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    /// <summary>
    /// 控件字体模型
    /// </summary>
    public class DesktopControlFontModel
    {
        public string FontFamily { get; set; } = "";
        public int FontSize { get; set; }
        public DesktopFontStyleType FontStyle { get; set; }
        public FontWeightType FontWeight { get; set; }
    }
}
