/*
 * Code-behind for a content view, not a full page, whose layout is declared in XAML compiled at
 * build time.
 */
using Prism.Mvvm;
using Prism.Services.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite.Attached
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AudioRecorderPage : ContentView
    {
        public AudioRecorderPage()
        {
            InitializeComponent();
        }
    }
}
