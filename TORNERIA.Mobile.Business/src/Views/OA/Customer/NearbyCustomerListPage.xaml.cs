/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.Customer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NearbyCustomerListPage : ContentPage
    {
        public NearbyCustomerListPage()
        {
            // Builds the XAML-declared elements; named ones stay null until this runs.
            InitializeComponent();
        }
    }
}
