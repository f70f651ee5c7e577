/*
 * Xamarin.Forms page code-behind whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.LogA
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WeekReportFliterPage : ContentPage
    {
        public WeekReportFliterPage()
        {
            // Builds the controls declared in the paired XAML before anything uses them.
            InitializeComponent();
        }
    }
}
