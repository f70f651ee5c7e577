/*
 * Code-behind for a Xamarin.Forms page whose layout is declared in compiled XAML.
 */
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.LogA
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppLogWeekReportPage : ContentPage
    {
        public AppLogWeekReportPage()
        {
            // Builds the XAML-declared elements; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
