/*
 * Reusable XAML-compiled content view whose constructor only builds the layout declared in its
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.Dialog
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SAPPopChooseDialogPage : ContentView
    {
        public SAPPopChooseDialogPage()
        {
            // Builds the compiled XAML tree; named elements stay unset until this call returns.
            InitializeComponent();

        }



    }
}
