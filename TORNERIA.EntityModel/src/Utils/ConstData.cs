namespace TORNERIA.EntityModel.Utils
{
    /// <summary>
    /// 常量
    /// </summary>
    public class ConstData
    {
        /// <summary>
        /// 交易流程态模板
        /// </summary>
        public const int TransactionApproveTemplateID = -1;
        /// <summary>
        /// Fixed field name string. Any code that finds rows by this name depends on the exact
        /// spelling, so renaming it changes which rows are matched.
        /// </summary>
        public static readonly string FormatSearchAddRowFieldName = "Sys_Fill_AddRow_Flag";
        /// <summary>
        /// 字段权限工具条标识
        /// </summary>
        public static readonly string FieldPurviewToolBarFlag = "ToolBar:";

        /// <summary>
        /// 主表
        /// </summary>
        public static readonly string MasterTableFlag = "Master";
        /// <summary>
        /// 明细
        /// </summary>
        public static readonly string DetailTableFlag = "Detail";

        /// <summary>
        /// 配置模块根目录ID
        /// </summary>
        public static readonly string ConfigMenuFolderID = "99999999";

    }
}
