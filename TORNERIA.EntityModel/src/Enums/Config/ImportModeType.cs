namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 导入模式
    /// </summary>
    public enum ImportModeType : int
    {
        /// <summary>
        /// 模板
        /// </summary>
        Template = 0,
        /// <summary>
        /// 按序
        /// </summary>
        Orderly = 1
    }
}
