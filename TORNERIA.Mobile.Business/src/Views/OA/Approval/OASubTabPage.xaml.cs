/*
 * XAML-compiled page built on OATabListPageEx; its constructor only loads the markup and adds no
 * logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.Approval
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public partial class OASubTabPage : OATabListPageEx
    {
        public OASubTabPage()
        {
            InitializeComponent();
        }
    }
} 
