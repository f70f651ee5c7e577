/*
 * Code-behind for a ContentView whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompanyLoginPage : ContentView
    {
        public CompanyLoginPage()
        {
            // Builds the XAML controls; named elements exist only afterward.
            InitializeComponent();
        }
    }
}
