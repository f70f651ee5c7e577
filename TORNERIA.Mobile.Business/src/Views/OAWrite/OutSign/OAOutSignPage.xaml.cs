/*
 * Code-behind for an OAWritePage subclass whose XAML markup is compiled at build time.
 */
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite.OutSign
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAOutSignPage : OAWritePage
    {
        public OAOutSignPage()
        {
            // Builds the controls declared in the paired XAML; they stay unset until this runs.
            InitializeComponent();
        }
    }
}
