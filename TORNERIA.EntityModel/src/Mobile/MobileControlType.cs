namespace TORNERIA.EntityModel.Mobile
{
    /// <summary>
    /// 控件类型 
    /// </summary>
    public enum MobileControlType
    {
        /// <summary>
        /// 文本
        /// </summary>
        Lable,
        /// <summary>
        /// 文本编辑框
        /// </summary>
        TextEdit,
        /// <summary>
        /// 日期编辑框
        /// </summary>
        DateEdit,
        /// <summary>
        /// 文本指示器
        /// </summary>
        TextIndicator,
        /// <summary>
        /// 多行文本框
        /// </summary>
        MultiText,
        /// <summary>
        /// 单选多选框
        /// </summary>
        CheckBox,
        /// <summary>
        /// 指示器
        /// </summary>
        Selector,
        /// <summary>
        /// 多选框
        /// </summary>
        MutliSelector,
        /// <summary>
        /// HTML文本编辑框
        /// </summary>
        HTML,
        /// <summary>
        /// 按钮
        /// </summary>
        Button,
        /// <summary>
        /// 文件
        /// </summary>
        File,
        // 移动端代码使用的名称
        Attachment = 11,
        BillStatus = 12,
        ComboBox = 13,
        DBList = Input,
        Date = 15,
        Default = 16,
        Input = 17,
        LabField = 18,
        MDCheckList_CheckBox = 19,
        MDCheckList_RadioBtn = 20,
        Map = 21,
        NumRange = 22,
        QRCode = 23,
        RadioButton = 24,
        SwitchButton = 25,
        TIFFImage = 26,
    }
}
