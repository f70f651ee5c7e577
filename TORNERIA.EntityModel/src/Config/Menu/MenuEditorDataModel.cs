using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Menu
{
    /// <summary>
    /// 菜单编辑器数据模型
    /// </summary>
    public class MenuEditorDataModel
    {
        /// <summary>
        /// 可选菜单项目集合
        /// </summary>
        public List<MenuItemModel> CanUseMenus { get; set; }

        /// <summary>
        /// 所有菜单项目集合
        /// </summary>
        public List<MenuItemModel> AllMenus { get; set; }

        /// <summary>
        /// 菜单设置
        /// </summary>
        public MenuSettingModel MenuSetting { get; set; }

        /// <summary>
        /// 是否已授权
        /// </summary>
        public bool HasAuthorized { get; set; }
    }
}
