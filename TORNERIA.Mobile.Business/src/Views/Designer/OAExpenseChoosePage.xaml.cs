using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    /// <summary>
    /// Pick expense types; the confirm button returns the checked ones.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAExpenseChoosePage : ContentPage
    {
        public OAExpenseChoosePage()
        {
            InitializeComponent();
        }
    }
}
