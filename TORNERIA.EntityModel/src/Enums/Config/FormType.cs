namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// SystemForm is 0, so an unset form type is a system form.
    /// </summary>
    public enum FormType : int
    {
        /// <summary>
        /// 系统单据
        /// </summary>
        SystemForm = 0,
        /// <summary>
        /// 自定义单据
        /// </summary>
        CustomizeForm=1,

        /// <summary>
        /// 系列单据
        /// </summary>
        RepeatForm=2,
        /// <summary>
        /// 订单对象单据
        /// </summary>
        CustomizeOrderObjectForm=3
    }
}
