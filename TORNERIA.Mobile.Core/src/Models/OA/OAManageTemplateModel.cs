/*
 * Grouped-list row for a template. The slider label notifies on change and starts as the
 * Template_Start resource text. Name, module code, image and in-use flag are plain properties.
 */
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAManageTemplateModel : SAPGroupListBaseModel
    {
        private string _sliderShowName = AppResource.Template_Start;
        public string SlliderShowName
        {
            get { return _sliderShowName; }
            set { SetProperty(ref _sliderShowName, value); }
        }

        public string CellShowName { get; set; }
        public string ModuleCode { get; set; }
        public string Name { get; set; }
        public string ImageUrl { get; set; }
        public bool IsUsed { get; set; }
    }
}
