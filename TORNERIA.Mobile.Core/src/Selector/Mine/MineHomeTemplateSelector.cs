/*
 * Chooses between two templates for MineHomePageDataModel items according to whether the item
 * carries collection data.
 */
using TORNERIA.Mobile.Core.Models.Mine;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Selector.Mine
{
    public class MineHomeTemplateSelector : DataTemplateSelector
    {
        public DataTemplate FirstTemplate { get; set; }
        public DataTemplate OtherTemplate { get; set; }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var model = item as MineHomePageDataModel;
            // A null CollectionData gets OtherTemplate; any non-null value, even an empty one,
            // gets FirstTemplate.
            if (model.CollectionData == null)
            {
                return OtherTemplate;
            }
            else
            {
                return FirstTemplate;
            }
        }
    }
}
