/*
 * Defines a Xamarin.Forms ViewCell whose content comes from its XAML, compiled at build time.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAListHeadCell : ViewCell
    {
        public OAListHeadCell() 
        {
            // Builds the view declared in the XAML; without this call the cell has no content.
            InitializeComponent();
        }
    }
}
