namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// SystemButton is 0, so an unset button is a system button.
    /// </summary>
    public enum FormButtonCategoryType : int
    {
        /// <summary>
        /// 系统按钮
        /// </summary>
        SystemButton = 0,

        /// <summary>
        /// 自定义按钮
        /// </summary>
        CustomButton = 1
    }
}
