using System.Collections.Generic;
using TORNERIA.EntityModel.Config.Menu;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Mobile;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 用户个性化设置
    /// </summary>
    [TableInfo("T_OUPS")]
    public class UserPersonalizedModel
    {
        /// <summary>
        /// 用户兄号
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        /// <summary>
        /// 默认导出路径
        /// </summary>
        public string DftExportPath { get; set; }
        /// <summary>
        /// 资产包路径
        /// </summary>
        public string AssetPackagePath { get; set; }
        /// <summary>
        /// 邮件签名
        /// </summary>
        public string MailSign { get; set; }
        /// <summary>
        /// 自定义常用菜单
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public CommonMenuModel CommonMenu { get; set; }
        /// <summary>
        /// 最近使用菜单
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public RecentlyUsedMenuModel RecentlyUsedMenu { get; set; }
        /// <summary>
        /// 自定义参数设置
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public UserPersonalizedConfigModel ConfigData { get; set; }
    }

    /// <summary>
    /// 常用菜单
    /// </summary>
    public class CommonMenuModel
    {
        /// <summary>
        /// 菜单设置
        /// </summary>
        public MenuSettingModel MenuSetting { get; set; }
        /// <summary>
        /// 菜单
        /// </summary>
        public List<CommonMenuItemModel> MenuItems
        {
            // May be null when no common menu has been saved.
            get;
            set;
        }
    }

    /// <summary>
    /// When IsGroup is true the entry is a divider titled by GroupHeader rather than a menu link.
    /// </summary>
    public class CommonMenuItemModel
    {
        /// <summary>
        /// 菜单Id
        /// </summary>
        public string MenuID { get; set; }
        /// <summary>
        /// 分割线
        /// </summary>
        public bool IsGroup { get; set; }
        /// <summary>
        /// 分割线标题
        /// </summary>
        public string GroupHeader { get; set; }
    }

    /// <summary>
    /// 最近常用菜单
    /// </summary>
    public class RecentlyUsedMenuModel
    {
        /// <summary>
        /// 菜单
        /// </summary>
        public List<string> MenuItems { get; set; }
    }

    /// <summary>
    /// 个性化属性设置
    /// </summary>
    public class UserPersonalizedConfigModel
    {
        /// <summary>
        /// 显示工具栏字体
        /// </summary>
        public bool ShowToolBarCaption { get; set; }
        /// <summary>
        /// 主菜单背景色
        /// </summary>
        public string MainMenuBackColor { get; set; }
        /// <summary>
        /// 主菜单前景色
        /// </summary>
        public string MainMenuForeground { get; set; }
        /// <summary>
        /// 模块菜单
        /// </summary>
        public List<string> Modules { get; set; }
        /// <summary>
        /// 字体大小
        /// </summary>
        public FontSizeType FontSizeType { get; set; }
        /// <summary>
        /// 禁用自动折叠
        /// </summary>
        public bool DisabledMainModuleAutoCollapse { get; set; }
        /// <summary>
        /// 中文字体
        /// </summary>
        public string ChineseFont { get; set; } = "微软雅黑";
        /// <summary>
        /// 英文字体
        /// </summary>
        public string EnglishFont { get; set; } = "Tahoma";
        /// <summary>
        /// 移动端个性设置
        /// </summary>
        public UserMobileSettingModel UserMobileSetting { get; set; } = new UserMobileSettingModel();
    }

    /// <summary>
    /// 移动端个性设置
    /// </summary>
    public class UserMobileSettingModel
    {
        /// <summary>
        /// 移动端模块配置
        /// </summary>
        public List<MobileMoudleItemModel> MobileModules { get; set; } = new List<MobileMoudleItemModel>();
        /// <summary>
        /// 用户删除模块
        /// </summary>
        public HashSet<string> UserRemoveItems { get; set; } = new HashSet<string>();
    }
}
