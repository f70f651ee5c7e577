/*
 * Holds the data for a left-side navigation menu: a header with an optional title and per-language
 * titles, a search switch, and two observable lists of items, the menu entries and the bottom
 * buttons. The lists notify bound views when items are added or removed. Each item carries a code,
 * a display name, per-language names, an icon, a grouping flag, a navigation type with its
 * parameter, and a badge flag.
 */
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 左侧导航菜单 POS  TL5.0使用
    /// </summary>
    public class LeftNavigationModel
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can add items at once.
        /// </summary>
        public ObservableCollection<LeftNavigationItemModel> Items { get; set; } = new ObservableCollection<LeftNavigationItemModel>();

        /// <summary>
        /// Derived only from HeaderTitle: true for any title that is non-null and non-empty,
        /// whitespace included.
        /// </summary>
        public bool ShowTitle { get { return !string.IsNullOrEmpty(this.HeaderTitle); } }
        public string HeaderTitle { get; set; }

        public bool ShowSearch { get; set; }


        /// <summary>
        /// 语言编码
        /// </summary>
        public Dictionary<LanguageType, string> HeaderTitleLanguage { get; set; }

        /// <summary>
        /// 底部按钮
        /// </summary>
        public ObservableCollection<LeftNavigationItemModel> Buttons { get; set; } = new ObservableCollection<LeftNavigationItemModel>();
    }

    public class LeftNavigationItemModel
    {
        public LeftNavigationItemModel() { }

        public LeftNavigationItemModel(string code, string name, string iconUrl)
        {
            this.Code = code;
            this.Name = name;
            this.IconUrl = iconUrl;
        }

        /// <summary>
        /// 按钮标识
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 按钮名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 多语言名称
        /// </summary>
        public Dictionary<LanguageType, string> NameLanguage { get; set; }
        /// <summary>
        /// 图标地址
        /// </summary>
        public string IconUrl { get; set; }
        /// <summary>
        /// 是否分组
        /// </summary>
        public bool IsGroup { get; set; }

        /// <summary>
        /// 导航类型
        /// </summary>
        public LeftNavigationType NavigationType { get; set; }
        /// <summary>
        /// 导航菜单参数
        /// </summary>
        public string NavigationValue { get; set; }

        /// <summary>
        /// 是否显示徽标
        /// </summary>
        public bool ShowBadge { get; set; }

        public override string ToString()
        {
            // Example: code A1 and name Home give "A1 -- Home"; a null part becomes empty text.
            return Code + " -- " + Name;
        }
    }
}
