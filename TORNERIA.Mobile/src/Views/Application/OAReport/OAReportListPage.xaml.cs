/*
 * Xamarin.Forms page code-behind whose content comes entirely from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.OAReport
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAReportListPage : ContentPage
    {
        public OAReportListPage()
        {
            // Builds the controls declared in XAML; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
