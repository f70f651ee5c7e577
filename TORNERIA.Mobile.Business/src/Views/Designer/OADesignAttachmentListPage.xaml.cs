using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    /// <summary>
    /// Attachments of a designed form: open one, or remove it while editing and confirm.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OADesignAttachmentListPage : ContentPage
    {
        public OADesignAttachmentListPage()
        {
            InitializeComponent();
        }
    }
}
