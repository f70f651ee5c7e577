/*
 * Code-behind for a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Mine.PersonInfo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonInfoPage : ContentPage
    {
        public PersonInfoPage()
        {
            // Builds the XAML-defined elements; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
