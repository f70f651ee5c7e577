/*
 * Code-behind for a Xamarin.Forms page whose content and behaviour come entirely from its compiled
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.Approval
{
    /// <summary>
    /// 待我审批
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAWaitMineApprovalPage : ContentPage
    {
        public OAWaitMineApprovalPage()
        {
            // Builds the XAML-declared controls; nothing on the page exists before this call.
            InitializeComponent();
        }
    }
}
