/*
 * Code-behind for a content view whose layout is loaded from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.Dialog
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateTimePickerDialogPage : ContentView
    {
        public DateTimePickerDialogPage()
        {
            // Builds the view's controls from XAML, so it must run before named elements are used.
            InitializeComponent();
        }
    }
}
