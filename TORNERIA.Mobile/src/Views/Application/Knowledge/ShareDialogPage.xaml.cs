/*
 * A XAML-compiled content view whose constructor only loads its markup and adds no behavior.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.Knowledge
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShareDialogPage : ContentView
    {
        public ShareDialogPage ()
        {
            InitializeComponent ();
        }
    }
}
