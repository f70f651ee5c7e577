/*
 * Code-behind for a Xamarin.Forms page whose layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.AddressList.CompanyStruct
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RoleStructPage : ContentPage
    {
        public RoleStructPage()
        {
            // Named XAML controls stay null until this call builds them.
            InitializeComponent();
        }
    }
}
