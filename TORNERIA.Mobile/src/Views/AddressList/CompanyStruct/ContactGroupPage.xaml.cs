/*
 * Xamarin.Forms page whose layout comes from its XAML, compiled at build time; it adds no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.AddressList.CompanyStruct
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactGroupPage : ContentPage
    {
        public ContactGroupPage()
        {
            // Builds the XAML-declared controls, so it must run before any of them are used.
            InitializeComponent();
        }
    }
}
