namespace TORNERIA.EntityModel.Config.FormSettings
{
    /// <summary>
    /// 表格操作面板项
    /// </summary>
    public class GridOperationPanelItemSettingModel
    {
    }
}
