using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Core.Resource
{
    /// <summary>
    /// {Resource:Translate Key}: looks the key up in AppResource.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension<string>
    {
        public string Text { get; set; }

        public string ProvideValue(IServiceProvider serviceProvider)
        {
            if (string.IsNullOrEmpty(Text))
                return string.Empty;
            return AppResource.ResourceManager.GetString(Text, AppResource.Culture) ?? Text;
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }
    }

    /// <summary>
    /// Shared cell resources merged into pages.
    /// </summary>
    public class SAPNormalCellResourceDictionary : ResourceDictionary
    {
    }
}
