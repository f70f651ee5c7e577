/*
 * Code-behind for a compiled XAML Xamarin.Forms page whose constructor just builds the
 * markup-defined content.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SMSCodeLoginPage : ContentPage
    {
        public SMSCodeLoginPage()
        {
            // Generated from the page's XAML, it must run first, or named elements stay null.
            InitializeComponent();
        }
    }
}
