/*
 * Content page whose layout comes from its compiled XAML; the constructor only loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Prism.Mvvm;

namespace TORNERIA.Mobile.Business.Views.Designer
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OAPDFShowPage : ContentPage
	{
		public OAPDFShowPage()
		{
			InitializeComponent();
		}
	}
}
