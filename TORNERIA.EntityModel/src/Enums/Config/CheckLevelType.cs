namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// None is 0; Prohibit blocks while Warning only alerts.
    /// </summary>
    public enum CheckLevelType :int
    {
        None =0,
        /// <summary>
        /// 禁止
        /// </summary>
        Prohibit = 1,
        /// <summary>
        /// 警告
        /// </summary>
        Warning = 2
    }
}
