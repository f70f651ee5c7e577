/*
 * Code-behind for a full page whose content comes entirely from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite.Attached
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAAlbumChoosePage : ContentPage
    {
        public OAAlbumChoosePage()
        {
            InitializeComponent();
        }
    }
}   
