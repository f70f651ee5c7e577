namespace TORNERIA.EntityModel.Config.FieldLinks
{
    /// <summary>
    /// Only ByWindow is described as opening in the normal way, for every mode except ADDMODE.
    /// </summary>
    public enum LinkUdoOptionType
    {
        /// <summary>
        /// 除了ADDMODE之外都是普通方式打开
        /// </summary>
        ByWindow = 0,
        /// <summary>
        /// 以UDO编辑窗口打开，传递指定参数
        /// </summary>
        ByParam = 1,
        /// <summary>
        /// 以UDO编辑窗口打开，传唯一码
        /// </summary>
        ByUniqueCode = 2
    }
}
