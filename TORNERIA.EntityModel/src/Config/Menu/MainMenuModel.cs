/*
 * Wraps the list of menu items that make up the main menu.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Menu
{
    /// <summary>
    /// 主菜单模型
    /// </summary>
    public class MainMenuModel
    {
        public List<MenuItemModel> Menus { get; set; }
    }
}
