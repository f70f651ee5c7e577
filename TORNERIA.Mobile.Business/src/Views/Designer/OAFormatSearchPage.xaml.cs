/*
 * A Xamarin.Forms page whose layout comes entirely from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAFormatSearchPage : ContentPage
    {
        public OAFormatSearchPage()
        {
            // Builds the XAML-declared elements; any code using them must run after this.
            InitializeComponent();
        }
    }
}
