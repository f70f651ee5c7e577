/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using System.Xml.Serialization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.Manage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApplicationManagePage : ContentPage
    {
        public ApplicationManagePage()
        {
            // Creates the controls declared in XAML and must run before they are used.
            InitializeComponent();
        }
    }
}
