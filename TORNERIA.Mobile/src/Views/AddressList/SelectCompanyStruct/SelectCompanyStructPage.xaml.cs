/*
 * Code-behind for a Xamarin.Forms content page whose layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.AddressList.SelectCompanyStruct
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectCompanyStructPage : ContentPage
    {
        public SelectCompanyStructPage()
        {
            // Builds the XAML-defined layout; without this call the page would show no content.
            InitializeComponent();
        }
    }
}
