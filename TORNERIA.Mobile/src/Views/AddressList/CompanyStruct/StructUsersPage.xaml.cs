/*
 * Backs a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.AddressList.CompanyStruct
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StructUsersPage : ContentPage
    {
        public StructUsersPage()
        {
            // Builds the XAML-defined controls, which do not exist until this runs.
            InitializeComponent();
        }
    }
}
