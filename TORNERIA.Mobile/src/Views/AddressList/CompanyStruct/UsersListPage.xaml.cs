/*
 * Xamarin.Forms page whose content comes from its paired XAML, loaded by InitializeComponent.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.AddressList.CompanyStruct
{
    public partial class UsersListPage : ContentPage
    {
        public UsersListPage()
        {
            InitializeComponent();
        }
    }
}
