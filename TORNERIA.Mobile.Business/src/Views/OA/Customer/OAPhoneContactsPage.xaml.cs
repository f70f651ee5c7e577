using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.Customer {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class OAPhoneContactsPage : ContentPage {
        public OAPhoneContactsPage () {
            // No BindingContext is set here; XAML bindings resolve only once one is assigned.
            InitializeComponent ();
        }
    }
}
