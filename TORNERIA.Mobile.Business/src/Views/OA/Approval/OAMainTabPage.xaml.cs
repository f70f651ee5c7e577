/*
 * Code-behind for a content page whose layout comes from compiled XAML, loaded by the constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.Approval
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public partial class OAMainTabPage : ContentPage
    {
        public OAMainTabPage()
        {
            InitializeComponent();
        }
    }
}
