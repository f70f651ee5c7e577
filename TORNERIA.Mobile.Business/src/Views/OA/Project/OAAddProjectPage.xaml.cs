/*
 * Page that subclasses OAManualAddCustomerPage and loads its own XAML layout when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TORNERIA.Mobile.Business.Views.OA.Customer;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Controls;

namespace TORNERIA.Mobile.Business.Views.OA.Project
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAAddProjectPage : OAManualAddCustomerPage
    {
        public OAAddProjectPage()
        {
            // Builds the controls declared in this page's XAML, which is compiled at build time
            // because of the class attribute.
            InitializeComponent();
        }
    }
}
