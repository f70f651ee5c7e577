/*
 * Code-behind for a XAML-compiled content view whose constructor only loads the layout declared in
 * markup.
 */
using Prism.Ioc;
using TORNERIA.Mobile.Core.Controls;
using Prism.Mvvm;
using Prism.Services.Dialogs.Xaml;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite.Attached
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OATaskNoticePage : ContentView
    {
        public OATaskNoticePage()
        {
            // Builds the child controls from the XAML; without this call the view renders empty.
            InitializeComponent();
        }
    }
}
