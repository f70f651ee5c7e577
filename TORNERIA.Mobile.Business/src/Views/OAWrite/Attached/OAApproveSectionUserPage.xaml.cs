/*
 * Code-behind for a page defined wholly in XAML; the constructor only loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite.Attached
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAApproveSectionUserPage : ContentPage
    {
        public OAApproveSectionUserPage()
        {
            InitializeComponent();
        }
    }
}
