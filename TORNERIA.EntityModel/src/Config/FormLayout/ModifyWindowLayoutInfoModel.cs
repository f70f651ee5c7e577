using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.FormLayout
{
    /// <summary>
    /// 赋值窗体布局信息
    /// </summary>
    public class ModifyWindowLayoutInfoModel
    {
        /// <summary>
        /// 赋值窗体ID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 需要删除的语种信息
        /// </summary>
        public List<LanguageType> DeleteLanguages { get; set; }

        /// <summary>
        /// 各语种下的字段布局信息列表
        /// </summary>
        public List<ModifyWindowLayoutLanguageItemModel> Items { get; set; } = new List<ModifyWindowLayoutLanguageItemModel>();
    }
}
