/*
 * Code-behind for a XAML-defined reusable content view, adding no behavior beyond loading its
 * markup.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite.Attached
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAFooterNoticePage : ContentView
    {
        public OAFooterNoticePage()
        {
            // Builds the elements declared in the paired XAML; named controls stay unset until
            // this runs.
            InitializeComponent();
        }
    }
}
