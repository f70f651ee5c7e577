/*
 * Lists the stored companies and routes the user to add, open or delete one. Refresh reads all
 * companies from CompanyService, blanks null icon URLs and publishes the result as ItemSource. It
 * runs at construction and again through the callbacks passed when SearchCompanyPage or
 * CompanyDetailPage returns, so the list reflects changes made there. An empty list opens the
 * add-company page automatically, but only once per view model. OnDelete logs off a logged-in
 * company before deleting it and then refreshes.
 */
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Mine;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Login
{
    public class CompanyListPageViewModel : SAPCallBackBaseModel
    {
        public CompanyListPageViewModel(INavigationService navigationService, IEventAggregator eventAggregator)
            : base(navigationService)
        {
            AddCompanyCommand = new DelegateCommand(async () => await AddCompanyAsync());
            DetailCommand = new Command(async (obj) => await DetailAsync(obj));
            Refresh(0);
        }

        #region Variables

        private System.Collections.Generic.List<CompanyModel> _listCompany;
        /// <summary>
        /// Cleared on the first automatic jump, so an empty list does not reopen the search page on
        /// every later refresh.
        /// </summary>
        private bool firstJumpToSearchPage = true;

        #endregion

        #region Private Function

        private void Refresh(int companyID)
        {
            // Task.Run(...).Result makes Refresh wait for the stored list before returning, so
            // ItemSource is set before the constructor finishes.
            var data = Task.Run(async () => await CompanyService.GetAllCompanyAsync()).Result;

            foreach (var item in data)
            {
                // Null icon URLs become empty strings, so each bound item has a non-null value.
                if (item.IconUrl == null)
                    item.IconUrl = "";
            }

            ItemSource = data;

            if (ItemSource == null || ItemSource.Count == 0)
            {
                DelayToJumpSearchPage();
            }
        }

        private async void DelayToJumpSearchPage()
        {
            if (!firstJumpToSearchPage)
                return;
            firstJumpToSearchPage = false;
            // The 500 ms delay comes before navigating to SearchCompanyPage; because the method is
            // async void, its caller does not wait for it.
            await Task.Delay(500);
            await AddCompanyAsync();
        }

        #endregion

        #region SAPCallBackBaseModel

        #endregion

        #region Observer

        public List<CompanyModel> ItemSource
        {
            get { return _listCompany; }
            set { SetProperty(ref _listCompany, value); }
        }

        public DelegateCommand AddCompanyCommand { get; }
        public Command DetailCommand { get; set; }

        #endregion

        #region Private Methods

        private async Task AddCompanyAsync()
        {
            await AsyncNavigatonTo("SearchCompanyPage", "",
                                                   transCallBack: new CallBack((t) =>
                                                    {
                                                        Refresh(0);
                                                    })
                                                   );

        }

        private async Task DetailAsync(object objCompany)
        {
            // Parameters other than a CompanyModel are ignored.
            if (objCompany is CompanyModel company)
            {
                await AsyncNavigatonTo("CompanyDetailPage", company,
                                                                       transCallBack: new CallBack((t) =>
                                                                        {
                                                                            Refresh(0);
                                                                        })

                                                                       );

            }
        }

        public async void OnDelete(object t)
        {
            if (t is CompanyModel item)
            {
                // The ID is captured before deletion because it is still needed for the
                // server-side removal after the local delete succeeds.
                int companyID = item.ID;

                if (item.LoginUser != null)
                {
                    // A logged-in company must log off first; if log-off fails, nothing is
                    // deleted.
                    if (!await CompanyService.Logoff(item))
                    {
                        return;
                    }
                }

                if (await CompanyService.DeleteAsync(item.Code))
                {
                    ToastHelper.ShowToastError("删除成功");
                    Refresh(0);
                    // The list is refreshed before the server call, so the item disappears locally
                    // even while MineNetService is still working.
                    await MineNetService.CompanyMobileUserDeleteAsync(companyID);
                }
                else
                {
                    ToastHelper.ShowToastError("删除失败");
                }

            }
        }
        #endregion

    }
}
