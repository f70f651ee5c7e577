/*
 * Configuration kinds that can be migrated between systems, and the choices for how an import
 * handles records that already exist.
 */
namespace TORNERIA.EntityModel.Enums.DataMigration
{
    /// <summary>
    /// 系统配置类型
    /// </summary>
    public enum ConfigDataMigrationType
    {
        NONE,
        User,
        Role,
        Dept,
        RoleUser,
        DeptUser,
        Permissions,
        /// <summary>
        /// Form restarts numbering at 500, so Alarm through FlowChart_Template are 501 to 509,
        /// while the user and permission kinds keep 1 to 6.
        /// </summary>
        Form = 500,
        Alarm,
        Dashboard,
        ExternalQuery,
        Other_Form,
        TODO_Template,
        Mobile_Desigin,
        WorkFlow_Template,
        Print_Template,
        FlowChart_Template
    }
	   

    /// <summary>
    /// 数据迁移导入类型
    /// </summary>
    public enum DataMigrationImportType
    {
        /// <summary>
        /// NONE is 0, so an unset import type picks none of the three behaviours.
        /// </summary>
        NONE,
        /// <summary>
        /// 先删除原有数据
        /// </summary>
        DeleteAllImport,
        /// <summary>
        /// 如果已存在则更新
        /// </summary>
        ExistUpdate,
        /// <summary>
        /// 如果已存在则忽略
        /// </summary>
        ExistIgnore
    }
}
