namespace TORNERIA.EntityModel.Config.Menu
{
    /// <summary>
    /// 菜单设置
    /// </summary>
    public class MenuSettingModel
    {
    }

    /// <summary>
    /// 菜单项属性
    /// </summary>
    public class MenuItemPropertyModel
    {
    }
}
