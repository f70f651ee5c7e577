/*
 * Content page with no logic of its own beyond building its XAML-defined controls.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.WaitDone
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MineWaitDonePage : ContentPage
    {
        public MineWaitDonePage()
        {
            InitializeComponent();
        }
    }
}
