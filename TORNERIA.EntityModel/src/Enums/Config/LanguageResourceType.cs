namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// UserDesign is 0, so unset resources belong to the designed screens.
    /// </summary>
    public enum LanguageResourceType : int
    {
        /// <summary>
        /// 前端设计
        /// </summary>
        UserDesign = 0,
        /// <summary>
        /// 基础框架
        /// </summary>
        MainMenu = 1,
        /// <summary>
        /// 单据
        /// </summary>
        Form = 2

    }
}
