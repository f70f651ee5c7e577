/*
 * Numbers the kinds of UI control a layout can hold, backed by int. Default is 0 and so the value
 * of an unset field; the remaining members carry explicit numbers, not positions, so reordering
 * the declarations changes nothing.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 控件类型， 控件与 DevExpress 相同
    /// </summary>
    public enum ControlType : int
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default = 0,

        EditControl = 1,

        Lable = 2,

        Button = 3,

        TabControl = 4,

        /// <summary>
        /// Numbering resumes at 10 after TabControl (4); 5–9 have no member, and a cast from any of
        /// them gives an unnamed value.
        /// </summary>
        Grid = 10,

        TreeList = 11,

        PivotGrid =12,

        Gauge = 13,

        Chart = 14,
        ControlNavigator = 15,

        DataNavigator = 16,

        VGridControl = 17,

        LayoutContrl = 18,

        GridSplitter = 19,

        PropertyGridControl = 20,

        TabPage = 21,
        /// <summary>
        /// 图片
        /// </summary>
        Image = 22,
        /// <summary>
        /// 滚动图
        /// </summary>
        TreeViewControl = 23,

        WebView = 24,

        ImagePreview = 25,

        GroupBox = 26,

        Card = 27,

        DocumentExtractContentView = 28,
        Spreadsheet = 29,
        TodoList = 30,

        /// <summary>
        /// ICWEB查询
        /// </summary>
        ICWebSearch = 31,
        Expander = 32,
        GanttControl = 33
    }
}
