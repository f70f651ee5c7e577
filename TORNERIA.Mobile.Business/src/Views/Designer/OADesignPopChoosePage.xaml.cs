using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    /// <summary>
    /// A designed list with menu filters: the title's arrow picks the view shown below.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OADesignPopChoosePage : ContentPage
    {
        public OADesignPopChoosePage()
        {
            InitializeComponent();
        }
    }
}
