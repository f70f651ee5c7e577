/*
 * Gives the XAML-compiled page its parameterless constructor, which builds the content defined in
 * markup.
 */
using TORNERIA.Mobile.ViewModels.AddressList.SelectCompanyStruct;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.AddressList.SelectCompanyStruct
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectCompanyStructPage : ContentPage
    {
        public SelectCompanyStructPage()
        {
            // Elements named in the XAML stay null until this call runs.
            InitializeComponent();
        }
    }
}
