/*
 * Code-behind for a Xamarin.Forms page whose layout comes from compiled XAML; it only loads that
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.AddressList.CompanyStruct
{
    /// <summary>
    /// 公司组织架构页面
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompanyStructPage : ContentPage
    {
        public CompanyStructPage()
        {
            // Builds the controls declared in the XAML, so it must run before any of them are
            // used.
            InitializeComponent();
        }
    }
}
