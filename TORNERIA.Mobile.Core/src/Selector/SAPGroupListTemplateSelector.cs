/*
 * Picks the DataTemplate for SAP group list items, group headers and dialog-pop items using the
 * template name each item carries. It looks for that key first in the Resources of the nearest
 * enclosing page (or, for dialog items, the nearest content view), found by walking up the
 * container's parents. If that fails, it uses the application's resources. Any other item type
 * gets null.
 */
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;

namespace TORNERIA.Mobile.Core.Selector
{
    public class SAPGroupListTemplateSelector : DataTemplateSelector
    {

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is SAPGroupListBaseModel || item is SAPGroupArrayModel)
            {
                string templateName = "";
                if (item is SAPGroupListBaseModel)
                {
                    templateName = ((SAPGroupListBaseModel)item).TemplateName;
                }
                else
                {
                    templateName = ((SAPGroupArrayModel)item).GroupHeaderTemplateName;
                }
                View view = container as View;
                if (view != null)
                {
                    var findConter = 0;
                    // Climbs at most four levels; a non-View parent leaves view unchanged, so the
                    // counter alone then ends the loop.
                    while (!(view.Parent is ContentPage) && findConter < 4)
                    {
                        findConter++;
                        var tmp = view.Parent;
                        if (tmp is View)
                        {
                            view = tmp as View;
                        }
                    }
                    // The loop may stop on the limit rather than on a page, so the parent is
                    // checked again before its resources are used.
                    if (view.Parent is ContentPage contentPage)
                    {
                        var res = contentPage.Resources;

                        if (res.ContainsKey(templateName))
                        {
                            return (DataTemplate)res[templateName];
                        }
                    }
                }
                // Reached when the container is not a View, no page was found, or the page lacks
                // the key.
                return (DataTemplate)Xamarin.Forms.Application.Current.Resources[templateName];
            }
            if (item is SAPDialogPopModel)
            {
                string templateName = ((SAPDialogPopModel)item).TemplateName;
                View view = container as View;
                if (view != null)
                {
                    var findConter = 0;
                    // Stops at a ContentView that is not a Frame; Frame derives from ContentView,
                    // so Frames along the way are climbed past.
                    while (!(view.Parent is ContentView && !(view.Parent is Frame)) && findConter < 4)
                    {
                        findConter++;
                        var tmp = view.Parent;
                        if (tmp is View)
                        {
                            view = tmp as View;
                        }
                    }
                    // If the four-step limit ends the climb with a Frame as parent, this check
                    // still accepts it.
                    if (view.Parent is ContentView contentView)
                    {
                        var res = contentView.Resources;
                        if (res.ContainsKey(templateName))
                        {
                            return (DataTemplate)res[templateName];
                        }
                    }
                }
                return (DataTemplate)Xamarin.Forms.Application.Current.Resources[templateName];
            }
            return null;
        }
    }
}
