/*
 * Code-behind for a compiled XAML page that loads its markup and, on iOS only, keeps its content
 * inside the device safe area.
 */
using Prism;
using Prism.Ioc;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OABillDetailPage : ContentPage
    {
        public OABillDetailPage()
        {
            // Builds the page's controls from the compiled XAML.
            InitializeComponent();

            // 处理iphoneX底部安全区域
            On<iOS>().SetUseSafeArea(true);
        }
    }
}
