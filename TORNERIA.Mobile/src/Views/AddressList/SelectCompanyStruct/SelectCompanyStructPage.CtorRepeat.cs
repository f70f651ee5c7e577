/*
 * Constructs a Xamarin.Forms page whose layout is compiled from its XAML markup.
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
            // Builds the XAML-declared controls; named control fields stay null until this runs.
            InitializeComponent();
        }
    }
}
