/*
 * A content view compiled from XAML at build time; all layout comes from its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceAndPrivatePage : ContentView
    {
        public ServiceAndPrivatePage()
        {
            // This loads the controls declared in the paired XAML; without it the view stays
            // empty.
            InitializeComponent();
        }
    }
}
