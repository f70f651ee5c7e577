using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config.Menu
{
    /// <summary>
    /// T_OPDS表对应的数据库实体模型
    /// </summary>
    [TableInfo("T_OPDS")]
    public class MenuItemModel
    {
        /// <summary>
        /// Shows code and name, e.g. "101 : Sales".
        /// </summary>
        public override string ToString()
        {
            return Code + " : " + Name;
        }

        /// <summary>
        /// 菜单编码
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string Code { get; set; }


        /// <summary>
        /// 父菜单菜单编码
        /// </summary>
        public string FatherCode { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否菜单
        /// </summary>
        public bool? IsMenu { get; set; }

        /// <summary>
        /// 是否快捷键菜单
        /// </summary>
        public bool? IsSOLMenu { get; set; }

        /// <summary>
        /// 菜单
        /// </summary>
        public short Depth { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public short? SortIndex { get; set; }

        /// <summary>
        /// 菜单类型
        /// </summary>
        public MenuType MenuType { get; set; }

        /// <summary>
        /// 权限类型
        /// </summary>
        public PermissionType PurType { get; set; }

        /// <summary>
        /// 授权对象（表、菜单、模块、表单名称程序集名称
        /// </summary>
        public string PurObj { get; set; }

        /// <summary>
        /// 快捷键
        /// </summary>
        public string ShortcutKeys { get; set; }

        /// <summary>
        /// 菜单项目属性
        /// </summary>
        [ColumnInfo(Name ="PropertyJson", JsonMap = true)]
        public MenuItemPropertyModel Property { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string IconUrl { get; set; }
        /// <summary>
        /// 是否分组标题
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool IsGroup { get; set; }
        /// <summary>
        /// 完整分组标题，//-分割，如：常用//业务//销售
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string GroupHeader { get; set; }
    }
}
