/*
 * A Xamarin.Forms page whose layout comes from XAML compiled at build time; the constructor only
 * loads it.
 */
using System.Xml.Serialization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.Template
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OACreateTemplatePage : ContentPage
    {
        public OACreateTemplatePage()
        {
            // Builds the XAML-declared controls; named elements stay unset until this call runs.
            InitializeComponent();
        }
    }
}
