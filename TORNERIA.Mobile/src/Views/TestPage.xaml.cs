/*
 * Code-behind for a XAML page whose constructor only loads its compiled markup.
 */
using Prism.Events;
using Xamarin.Forms.Xaml;


namespace TORNERIA.Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestPage
    {
        public TestPage()
        {
            InitializeComponent();
        }
    }
}
