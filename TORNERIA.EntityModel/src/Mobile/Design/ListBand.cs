/*
 * Band that shows a list of records from a query or table, with per-row layouts and style
 * conditions, optional search done locally or on the server, paging, pinyin ordering, delete and
 * add buttons, navigation targets, a long-press menu and a footer summary expression. Every list
 * and translation map is created lazily so readers never get null, while the fonts, navigation
 * settings and key fields stay null until assigned. ListBandFilterMenu pairs a filter menu text
 * with the name of a view to open.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace TORNERIA.EntityModel.Mobile.Design
{
    /// <summary>
    /// 列表显示
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class ListBand : Container
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ListBand()
        {
            this.BandType = BandType.ListBand;
            this.ButtonCaption = string.Empty;
            this.ImageIndexField = "";
            this.TableName = "";

            // RowDistance defaults to 10 while the three strings above start empty; PinyinField,
            // QueryID, SearchQueryID and FootExpress are left null.
            this.RowDistance = 10;
        }

        private List<StyleCondition> listStyle;
        /// <summary>
        /// 各行的样式
        /// </summary>
        public List<StyleCondition> StyleCond
        {
            get
            {
                // Style conditions are created on first read and kept, so conditions added through
                // the returned list stay attached to this band.
                if (listStyle == null)
                {
                    listStyle = new List<StyleCondition>();
                }
                return listStyle;
            }
            set
            {
                listStyle = value;
            }
        }
        /// <summary>
        /// 是否显示分割线
        /// </summary>
        public bool ShowLine { get; set; }

        /// <summary>
        /// 行间距
        /// </summary>
        public int RowDistance { get; set; }

        /// <summary>
        /// 是否需要汉语拼音排序
        /// </summary>
        public bool PinyinIndex { get; set; }

        /// <summary>
        /// 需要转换为拼音的字段名
        /// </summary>
        public string PinyinField { get; set; }

        private List<RowBand> list;
        /// <summary>
        /// 行信息描述
        /// </summary>
        public List<RowBand> Rows
        {
            get
            {
                // Same lazy pattern for the row layouts: an unassigned or null-assigned list reads
                // as empty and is then retained.
                if (list == null)
                {
                    list = new List<RowBand>();
                }
                return list;
            }
            set
            {
                list = value;
            }
        }

        /// <summary>
        /// 是否显示搜索框
        /// </summary>
        public bool ShowSearch { get; set; }

        /// <summary>
        /// 是否从服务端查询
        /// </summary>
        public bool SearchInServer { get; set; }

        /// <summary>
        /// 服务器端查询的地址
        /// </summary>
        public string SearchQueryID { get; set; }

        /// <summary>
        /// 是否分页
        /// </summary>
        public bool IsPage { get; set; }

        /// <summary>
        /// 显示删除按钮
        /// </summary>
        public bool DeleteRow { get; set; }

        /// <summary>
        /// 查询模板编号
        /// </summary>
        public string QueryID { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 主键字段名，支持多个主键
        /// </summary>
        public string[] KeyFields { get; set; }

        /// <summary>
        /// 图标列表字段名
        /// </summary>
        public string ImageIndexField { get; set; }

        /// <summary>
        /// 导航设置
        /// </summary>
        public NavigationSetting NavigationView { get; set; }

        /// <summary>
        /// 显示增加按钮
        /// </summary>
        public bool ShowAddNewButton { get; set; }

        /// <summary>
        /// 增加按钮的标题
        /// </summary>
        public string ButtonCaption { get; set; }

        /// <summary>
        /// 增加按钮的字体
        /// </summary>
        public CusFont ButtonFont { get; set; }
        /// <summary>
        /// 增加按钮的导航
        /// </summary>
        public NavigationSetting ButtonNavigationView { get; set; }

        private List<LinkObject> listMenu;
        /// <summary>
        /// 长按弹出的菜单项
        /// </summary>
        public List<LinkObject> MenuItems
        {
            get
            {
                // Menu items likewise read as an empty list until entries are added, and the list
                // instance persists across reads.
                if (listMenu == null)
                {
                    listMenu = new List<LinkObject>();
                }
                return listMenu;
            }
            set
            {
                listMenu = value;
            }
        }

        /// <summary>
        /// 统计用表达式
        /// </summary>
        public string FootExpress { get; set; }

        private Dictionary<int, string> oDictFootExpressLan;
        /// <summary>
        /// 统计用多语言表达式
        /// </summary>
        public Dictionary<int, string> FootExpressLan
        {
            set
            {
                oDictFootExpressLan = value;
            }
            get
            {
                // Footer translations keyed by int are built on first read; assigning a dictionary
                // stores that same instance without copying it.
                if (oDictFootExpressLan == null)
                {
                    oDictFootExpressLan = new Dictionary<int, string>();
                }
                return oDictFootExpressLan;
            }
        }

        /// <summary>
        /// 统计用表达式字体
        /// </summary>
        public CusFont ExpressFont { get; set; }

    }

    /// <summary>
    /// Plain pair of a filter menu label and a target view name; it holds no logic and sets no
    /// defaults, so both strings start null.
    /// </summary>
    public class ListBandFilterMenu
    {
        /// <summary>
        /// 过滤菜单的名称
        /// </summary>
        public string MenuText { get; set; }

        /// <summary>
        /// 过滤菜单点击后的导航View名称
        /// </summary>
        public string NavigationViewName { get; set; }
    }
}
