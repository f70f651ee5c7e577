/*
 * Code-behind for a compiled XAML page based on TransprentPageEx, whose constructor only loads its
 * markup.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite.Attached
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAShowImagePage : TransprentPageEx
    {
        public OAShowImagePage()
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}
