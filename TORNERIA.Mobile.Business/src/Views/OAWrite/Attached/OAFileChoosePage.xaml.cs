/*
 * Code-behind page holding no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite.Attached
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAFileChoosePage : ContentPage
    {
        public OAFileChoosePage()
        {
            // Without this call the controls declared in XAML are never created.
            InitializeComponent();
        }
    }
}
