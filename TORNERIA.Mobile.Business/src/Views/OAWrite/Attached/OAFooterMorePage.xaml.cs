/*
 * Code-behind for a Xamarin.Forms view whose layout is defined in XAML compiled at build time; it
 * only loads that markup.
 */
using TORNERIA.Mobile.Core.Resource;
using Prism.Mvvm;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism.Services.Dialogs.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite.Attached
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAFooterMorePage : ContentView
    {
        public OAFooterMorePage()
        {
            // Without this call, none of the XAML-declared children are created.
            InitializeComponent();
        }
    }
}
