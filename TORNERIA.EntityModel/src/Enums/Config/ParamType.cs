namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 参数类型枚举
    /// </summary>
    public enum ParamType : int
    {
        /// <summary>
        /// NONE is 0 for a plain parameter with no dropdown or link.
        /// </summary>
        NONE = 0,


        /// <summary>
        /// 下拉框
        /// </summary>
        DropDown = 1,

        LinkForm = 2,

        LinkQuery = 3,

        LinkUrl =4
    }
}
