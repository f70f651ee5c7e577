namespace TORNERIA.EntityModel.Config.ProjectTools
{
    /// <summary>
    /// NewMasterTableName is empty when the menu is a grouped UDO type.
    /// </summary>
    public class FormSettingCopyModel
    {
        /// <summary>
        /// 来源窗体ID
        /// </summary>
        public string SourceFormID { get; set; }
        /// <summary>
        /// 目标窗体名称
        /// </summary>
        public string NewFormName { get; set; }
        /// <summary>
        /// 目标窗体主表名称，如果菜单是分组UDO类型则为空
        /// </summary>
        public string NewMasterTableName { get; set; }
    }
}
