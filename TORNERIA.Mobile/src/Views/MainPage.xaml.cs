using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Views.AddressList;
using TORNERIA.Mobile.Views.Message;
using TORNERIA.Mobile.Views.Mine;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views
{
    /// <summary>
    /// The four tabs: 0 message, 1 address list, 2 application, 3 mine.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : TabbedPageEx
    {
        public MainPage()
        {
            InitializeComponent();
            NavigationPage.SetHasBackButton(this, false);
            ShowCurrentTab();
            // The message tab's scan button opens the scanner; the code read comes back as "MessagePageOpenScanPageResult".
            MessagingCenter.Subscribe<object, string>(this, "MessagePageOpenScanPage", (s, e) =>
            {
                Navigation.PushModalAsync(new CustomScanPage());
            });
        }

        protected override void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();
            ShowCurrentTab();

            // The tab that comes to the front reloads its data.
            switch (CurrentPage)
            {
                case MessageHomePage messagePage:
                    messagePage.PageWillShowFromTabTapped();
                    break;
                case AddressListHomePage addressListPage:
                    addressListPage.PageWillShowFromTabTapped();
                    break;
                case Application.ApplicationHomePage applicationPage:
                    applicationPage.PageWillShowFromTabTapped();
                    break;
                case MineHomePage minePage:
                    minePage.PageWillShowFromTabTapped();
                    break;
            }
            NoticeToChangedEvent(CurrentPage);
        }

        /// <summary>
        /// The navigation bar shows the title of the current tab, or its title view bound to the tab's view model.
        /// </summary>
        private void ShowCurrentTab()
        {
            Title = CurrentPage?.Title;
            var titleView = CurrentPage == null ? null : NavigationPage.GetTitleView(CurrentPage);
            if (titleView != null)
            {
                titleView.BindingContext = CurrentPage.BindingContext;
            }
            NavigationPage.SetTitleView(this, titleView);
        }
    }
}
