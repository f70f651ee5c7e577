/*
 * Code-behind for the visitor report page; it only loads the page's XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.VistorReport
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VistorReportPage : ContentPage
    {
        public VistorReportPage()
        {
            InitializeComponent();
        }
    }
}
