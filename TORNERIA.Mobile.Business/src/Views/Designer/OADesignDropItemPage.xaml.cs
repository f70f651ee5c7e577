/*
 * Xamarin.Forms page whose layout comes entirely from its XAML, which is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OADesignDropItemPage : ContentPage
    {
        public OADesignDropItemPage()
        {
            // Builds the content declared in XAML; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
