namespace TORNERIA.EntityModel.Config.FormLayout
{
    /// <summary>
    /// 窗口布局多语言项
    /// </summary>
    public class ModifyWindowLayoutLanguageItemModel
    {
    }
}
