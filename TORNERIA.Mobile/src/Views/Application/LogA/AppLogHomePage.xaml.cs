/*
 * Code-behind for the app log home page; it only loads the page's XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.LogA
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppLogHomePage : ContentPage
    {
        public AppLogHomePage()
        {
            InitializeComponent();
        }
    }
}
