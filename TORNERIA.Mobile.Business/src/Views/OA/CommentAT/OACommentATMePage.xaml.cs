/*
 * Code-behind for a Xamarin.Forms page whose whole layout comes from its compiled XAML, adding no
 * behavior.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Controls;

namespace TORNERIA.Mobile.Business.Views.OA.CommentAT
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OACommentATMePage : ContentPage
    {
        public OACommentATMePage()
        {
            // Builds the XAML-declared controls; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
