/*
 * Code-behind for a list cell whose layout is defined in compiled XAML, loaded by
 * InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAListShortCommentCell : ViewCell
    {
        public OAListShortCommentCell()
        {
            InitializeComponent();
        }
    }
}
