/*
 * Code-behind for a compiled XAML page whose constructor only loads the markup layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite.Attached
{
    /// <summary>
    /// 位置信息显示Page
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AmapShowLocationPage : ContentPage
    {
        public AmapShowLocationPage()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
