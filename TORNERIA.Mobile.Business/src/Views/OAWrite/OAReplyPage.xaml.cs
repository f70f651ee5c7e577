/*
 * Reply page built on OAWritePage that adds nothing beyond loading its own XAML markup.
 */
using Plugin.FilePicker;
using TORNERIA.Mobile.Core;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAReplyPage : OAWritePage
    {
        public OAReplyPage()
        {
            // Creates the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
