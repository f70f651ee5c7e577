using System;
using System.Collections.Generic;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.Models;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.DataMigration;
using TORNERIA.EntityModel.Enums.IC;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.DataMigration
{
    /// <summary>
    /// 重置表数据配置
    /// </summary>
    public class ClearTableDataConfigModel
    {
        public string VerificationKey { get; set; }

        public string VerificationCode { get; set; }
        /// <summary>
        /// 清除数据类型
        /// </summary>
        public List<ClearDataType> ClearDataTypes { get; set; } = new List<ClearDataType>();
        /// <summary>
        /// 清除表单
        /// </summary>
        public List<string> ClearForms { get; set; } = new List<string>();
    }

    /// <summary>
    /// 配置数据迁移方案
    /// </summary>
    [TableInfo("T_CDRD")]
    public class ConfigDataMigrationSolutionModel
    {
        /// <summary>
        /// Code alone is the key of a migration plan.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int Code { get; set; }
        /// <summary>
        /// 方案名称
        /// </summary> 
        public string Name { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// Not stored in the table; it is filled for display only.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string UserName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 最后操作时间
        /// </summary>
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// 最后操作人
        /// </summary>
        public int? UpdateUser { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// The whole plan setting is stored as JSON in one column, so renaming its properties
        /// changes how saved plans are read.
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public ConfigDataMigrationSettingModel ConfigData { get; set; }
    }


    /// <summary>
    /// The log key is Code, UserSign and CreateDate together, so one user can have many log rows
    /// for one plan, one per time.
    /// </summary>
    [TableInfo("T_CDRD1")]
    public class ConfigDataMigrationSolutionOptLogModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public int Code { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }

        [ColumnInfo(PrimaryKey = true)]
        public DateTime CreateDate { get; set; }
        public string UserName { get; set; }
    }

    /// <summary>
    /// 方案配置
    /// </summary>
    public class ConfigDataMigrationSettingModel
    {

        /// <summary>
        /// 源端客户端版本
        /// </summary>
        public string ClientVersion { get; set; }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public RelationDbType DbType { get; set; }

        /// <summary>
        /// 导出文件密码
        /// </summary>
        public string FilePassword { get; set; }

        /// <summary>
        /// 是否数据迁移
        /// </summary>
        public bool IsExportAll { get; set; }

        /// <summary>
        /// 导出文件名称
        /// </summary>
        public string ExportFileName { get; set; }

        /// <summary>
        /// 方案类型
        /// </summary>
        public SolutionType Solution { get; set; }

        /// <summary>
        /// 当前用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户标识
        /// </summary>
        public long PlatformUserSign { get; set; }

        /// <summary>
        /// 当前用户标识
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 当前登录公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 自定义表导入配置
        /// </summary>
        public List<CustomTableDataImportModel> CustomTableDataImportSetting { get; set; }
        /// <summary>
        /// 菜单列表
        /// </summary>
        public List<string> Menus { get; set; }

        /// <summary>
        /// 基础数据列表
        /// </summary>
        public List<ConfigDataMigrationSettingItemModel> BaseDataItems { get; set; }

    }
    /// <summary>
    /// 自定义表数据导入模型
    /// </summary>
    public class CustomTableDataImportModel
    {
        /// <summary>
        /// 数据库表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 表描述
        /// </summary>
        public string TableDesc { get; set; }
        /// <summary>
         /// 自定义表数据导入方式
         /// </summary>
        public DataMigrationImportType DataImportMethod { get; set; }
    }
    /// <summary>
    /// One base data type together with how its data is imported.
    /// </summary>
    public class ConfigDataMigrationSettingItemModel
    {
        /// <summary>
        /// 基础数据类型
        /// </summary>
        public ConfigDataMigrationType Category { get; set; }

        /// <summary>
        /// 数据导入方式
        /// </summary>
        public DataMigrationImportType DataImportMethod { get; set; }
    }
}
