namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Const is 0, so unset parameters are constants.
    /// </summary>
    public enum ParameterType : int
    {
        /// <summary>
        /// 常量
        /// </summary>
        Const = 0,

        /// <summary>
        /// 变量
        /// </summary>
        Variable = 1
    }
}
