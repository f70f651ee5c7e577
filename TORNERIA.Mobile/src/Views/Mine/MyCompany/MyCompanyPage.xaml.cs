/*
 * Code-behind for a XAML-compiled Xamarin.Forms page; this constructor only loads its markup.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Models.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;

namespace TORNERIA.Mobile.Views.Mine.MyCompany
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyCompanyPage : ContentPage
    {
        public MyCompanyPage()
        {
            // Builds the XAML-declared controls; code touching them must run after this call.
            InitializeComponent();
        }
    }
}
