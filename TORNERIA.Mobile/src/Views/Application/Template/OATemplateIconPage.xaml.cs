/*
 * Code-behind for a Xamarin.Forms page whose layout is defined entirely in its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.Template
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OATemplateIconPage : ContentPage
    {
        public OATemplateIconPage()
        {
            // Builds the XAML-declared controls; without this call the page would be empty.
            InitializeComponent();
        }
    }
}
