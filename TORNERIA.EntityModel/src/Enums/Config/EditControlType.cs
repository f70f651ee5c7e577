/*
 * Numbers the editor controls a field can use, backed by short, so values must stay within its
 * range. Values 19–21 and 23–29 are unassigned. Unlike the mobile sections of the other enums,
 * each mobile name from 40 to 68 takes a new value rather than aliasing a desktop member: CheckBox
 * (42) and CheckEdit (9), for example, are different values, and any mapping between such pairs
 * has to be written out explicitly.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum EditControlType : short
    {
        NONE = 0,
        TextEdit = 1,
        ButtonEdit = 2,
        /// <summary>
        /// 计算框
        /// </summary>
        CalcEdit = 3,
        /// <summary>
        /// 日期框
        /// </summary>
        DateEdit = 4,
        /// <summary>
        /// 下拉框
        /// </summary>
        ComboxEdit = 5,
        GridLookupEdit = 6,
        RaidoListBox = 7,
        SpinEdit = 8,

        CheckEdit = 9,

        MemoText = 10,

        CheckedComboBoxEdit = 11,

        SearchGridLookupEdit = 12,

        MRUEdit = 13,

        PictureEdit = 14,

        RichTextEdit = 15,

        TreeListComboboxEdit = 16,

        CheckListBox = 17,

        RowAutoHeightMemoText = 18,

        HyperlinkEdit =22,
        ImageDropEdit = 30,

        BarCode = 31,

        /// <summary>
        /// 下拉查询
        /// </summary>
        QuerySelectEdit = 32,
        Attachment = 33,
        /// <summary>
        /// 文本框(密码)
        /// </summary>
        Password = 34,
        AutoSuggestEdit = 35,

        ProgressBarEdit = 36,

        SelectFolderEdit = 37,

        RatingEdit = 38,
        PopupColorEdit = 39,
        // 移动端代码使用的名称
        BillStatus = 40,
        CT列表下拉选择查询 = 41,
        CheckBox = 42,
        ComboBox = 43,
        DateTime = 44,
        DynamicCheckBox = 45,
        DynamicComboBox = 46,
        DynamicLabel = 47,
        FileField = 48,
        IC列表下拉时间 = 49,
        Image = 50,
        ImageField = 51,
        Input = 52,
        Label = 53,
        Layout = 54,
        Map = 55,
        NumberLabel = 56,
        NumberRange = 57,
        RadioButton = 58,
        Spinner = 59,
        TC下拉选择查询异步 = 60,
        TC公共下拉查询 = 61,
        TC列表下拉 = 62,
        TC列表多选 = 63,
        TC简易下拉 = 64,
        TC网页链接 = 65,
        TITLE = 66,
        Text = 67,
        TextBox = 68,
    }
}
