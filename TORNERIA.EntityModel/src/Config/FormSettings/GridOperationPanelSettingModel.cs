/*
 * Holds the settings for a grid form's operation panel: whether it is enabled, whether item
 * captions show, and its items.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.FormSettings
{
    /// <summary>
    /// 网格表单操作面板设置模型
    /// </summary>
    public class GridOperationPanelSettingModel
    {
        public bool Enabled { get; set; }
        public bool ShowItemCaption { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is never null unless it is assigned null.
        /// </summary>
        public List<GridOperationPanelItemSettingModel> Items { get; set; } = new List<GridOperationPanelItemSettingModel>();
    }
}
