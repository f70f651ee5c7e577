using Prism.Navigation;
using TORNERIA.Mobile.Business.ViewModels.OA.Customer;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.Customer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAManualAddCustomerPage : ContentPage
    {
      
        /// <summary>
        /// No BindingContext is set here, so every page binding waits for one assigned elsewhere.
        /// </summary>
        public OAManualAddCustomerPage()
        {
            // Builds the XAML title view, toolbar and templates; must run before using them.
            InitializeComponent();
         
        }

    }
}
