/*
 * Looks up the ControlTemplate named by TemplateData each time the key changes or the view gets a
 * new parent. The parent chain that holds the page's resources only exists once the view is
 * attached.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    /// <summary>
    /// Shows the ControlTemplate whose resource key TemplateData names, looked up from this view
    /// up to the page and then in the application resources.
    /// </summary>
    public class CompanyStructViewEx : ContentView
    {
        public static readonly BindableProperty TemplateDataProperty = BindableProperty.Create(
            nameof(TemplateData), typeof(string), typeof(CompanyStructViewEx), null,
            propertyChanged: (bindable, oldValue, newValue) => ((CompanyStructViewEx)bindable).ApplyTemplateData());

        public string TemplateData
        {
            get => (string)GetValue(TemplateDataProperty);
            set => SetValue(TemplateDataProperty, value);
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            ApplyTemplateData();
        }

        void ApplyTemplateData()
        {
            // A null or empty key leaves the current ControlTemplate as it is.
            if (string.IsNullOrEmpty(TemplateData))
            {
                return;
            }
            for (Element element = this; element != null; element = element.Parent)
            {
                // The nearest element wins. A value under the key that is not a ControlTemplate is
                // skipped, and the search continues upward.
                if (element is VisualElement view && view.Resources.TryGetValue(TemplateData, out var template) && template is ControlTemplate pageTemplate)
                {
                    ControlTemplate = pageTemplate;
                    return;
                }
            }
            // If the key is found nowhere, the ControlTemplate stays unchanged and nothing throws.
            if (Application.Current != null && Application.Current.Resources.TryGetValue(TemplateData, out var appValue) && appValue is ControlTemplate appTemplate)
            {
                ControlTemplate = appTemplate;
            }
        }
    }
}
