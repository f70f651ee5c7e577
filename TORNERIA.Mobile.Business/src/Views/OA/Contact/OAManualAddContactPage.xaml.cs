/*
 * A page that takes all of its behaviour from the manual add-customer page it inherits. Its own
 * code only builds its markup, which the XamlCompilation attribute compiles at build time.
 */
using Acr.UserDialogs;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Prism.Navigation;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Enums;
using TORNERIA.Mobile.Business.ViewModels.OA.Contact;
using TORNERIA.Mobile.Business.ViewModels.OA.Customer;
using TORNERIA.Mobile.Business.Views.OA.Customer;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.ViewModels;
using TORNERIA.EntityModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Naxam.Controls.Forms;
using TORNERIA.Mobile.Core.Models;
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;
using TORNERIA.Mobile.Core;

namespace TORNERIA.Mobile.Business.Views.OA.Contact
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAManualAddContactPage : OAManualAddCustomerPage
    {
        public OAManualAddContactPage()
        {
            // Builds this page's XAML-defined controls. The base page constructor has already run
            // by the time this line executes.
            InitializeComponent();
        }
    }
}
