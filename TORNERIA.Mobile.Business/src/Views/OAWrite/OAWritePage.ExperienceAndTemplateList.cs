/*
 * Builds two parts of the write page in code: an editor for the experience text that grows as text
 * changes, and a template list followed by a dividing line. Each method returns a vertical
 * StackLayout with zero spacing, and most bindings resolve against the inherited binding context.
 */
namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    using TORNERIA.Mobile.Core.Controls;
    using TORNERIA.Mobile.Core.Resource;
    using Xamarin.Forms;

    public partial class OAWritePage : Xamarin.Forms.ContentPage
    {
        private View CreateExperienceTemplate()
        {
            object textColor;
            // Page resources are checked first, so a page-level SAPBlack overrides the application
            // one; the application indexer throws if the key is missing there too.
            if (!Resources.TryGetValue("SAPBlack", out textColor))
            {
                textColor = Application.Current.Resources["SAPBlack"];
            }

            OAEditorEx oAEditorEx = new OAEditorEx();
            oAEditorEx.StyleId = "myEntry3";
            oAEditorEx.AutoSize = EditorAutoSizeOption.TextChanges;
            // Two-way, so text typed by the user is written back to OAContent3.
            oAEditorEx.SetBinding(Editor.TextProperty, new Binding("OAContent3", BindingMode.TwoWay));
            oAEditorEx.Margin = new Thickness(15.0, 0.0, 15.0, 0.0);
            oAEditorEx.FontSize = 17.0;
            // The cast throws if the resource found is not a Color.
            oAEditorEx.TextColor = (Color)textColor;
            oAEditorEx.Placeholder = AppResource.Log_Experience;
            oAEditorEx.SetBinding(OAEditorEx.IsEditStatusProperty, new Binding("OAContentFocus3"));

            StackLayout stackLayout = new StackLayout();
            stackLayout.Orientation = StackOrientation.Vertical;
            stackLayout.BackgroundColor = Color.White;
            stackLayout.VerticalOptions = LayoutOptions.Fill;
            stackLayout.Spacing = 0.0;
            stackLayout.Children.Add(oAEditorEx);
            return stackLayout;
        }

        private View CreateTemplateListTemplate()
        {
            OAWriteTemplateEx oAWriteTemplateEx = new OAWriteTemplateEx();
            oAWriteTemplateEx.BackgroundColor = Color.White;
            oAWriteTemplateEx.SetBinding(OAWriteTemplateEx.TemplateDataListProperty, new Binding("TemplateDataList"));
            oAWriteTemplateEx.MinimumHeightRequest = 44.0;
            oAWriteTemplateEx.Orientation = StackOrientation.Vertical;
            // The page is the binding source, so the command is read from the page's own binding
            // context whatever context the control inherits.
            oAWriteTemplateEx.SetBinding(OAWriteTemplateEx.TemplateTapCommandProperty, new Binding("BindingContext.TemplateTapCommand", source: this));

            DividingLineEx dividingLineEx = new DividingLineEx();

            StackLayout stackLayout = new StackLayout();
            stackLayout.Orientation = StackOrientation.Vertical;
            stackLayout.Spacing = 0.0;
            stackLayout.Children.Add(oAWriteTemplateEx);
            stackLayout.Children.Add(dividingLineEx);
            return stackLayout;
        }
    }
}
