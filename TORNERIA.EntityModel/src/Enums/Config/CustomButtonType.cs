namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 按钮类型
    /// </summary>
    public enum CustomButtonType : int
    {
        /// <summary>
        /// 按钮
        /// </summary>
        Button = 0,
        /// <summary>
        /// Button is 0, so an unset custom button is a plain button.
        /// </summary>
        ButtonEdit = 1
    }
}
