/*
 * A list cell whose layout comes entirely from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAListFooterCell : ViewCell
    {
        public OAListFooterCell()
        {
            // Builds the cell's view from that markup.
            InitializeComponent();
        }
    }
}
