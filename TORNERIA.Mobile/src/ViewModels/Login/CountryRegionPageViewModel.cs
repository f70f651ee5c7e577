/*
 * Lists country and region dialling codes for selection. The list is fetched once when the page is
 * navigated to, kept unchanged in sourceItem, and filtered into ItemDataSource by the search
 * command. Picking an item returns the text "{Chinese} {Code}" to the calling page.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TORNERIA.EntityModel.Result;
using TORNERIA.DataUtils.Helper;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.DataUtils.Models;
using Xamarin.Forms;
using TORNERIA.DataUtils.ApiRequest;

namespace TORNERIA.Mobile.ViewModels.Login
{
    public class CountryRegionPageViewModel : SAPCallBackBaseModel
    {
        private List<CountryCodeModel> listItem;
        List<CountryCodeModel> sourceItem;
        public CountryRegionPageViewModel(INavigationService navigationService) : base(navigationService)
        {
 
        }

        public override void NavigationTransParams(object parameters)
        {
            this.Title = AppResource.Title_Country_Region;
            // Waits synchronously for the fetch, so sourceItem is filled before
            // NavigationTransParams returns; GetDataAsync never returns null, so later filtering
            // does not fail.
            this.sourceItem = Task.Run(async () => await GetDataAsync()).Result;
            this.ItemDataSource = this.sourceItem;
        }

        public Command SearchCommand => new Command<string>(query =>
        {
            // An empty query restores the full list rather than filtering.
            if (string.IsNullOrEmpty(query))
            {
                this.ItemDataSource = this.sourceItem;
                listItem = sourceItem;
                return;
            }

            // Matches case-insensitively on either the Chinese name or the code, so a query of
            // "86" keeps every item whose Code contains "86".
            this.ItemDataSource = sourceItem.Where(c => c.Chinese.Contains(query, StringComparison.OrdinalIgnoreCase) || c.Code.Contains(query, StringComparison.OrdinalIgnoreCase)).ToList();
        });

        public Command SelectItemCommand => new Command(async item =>
        {
            if (item is CountryCodeModel model)
            {
                // The returned text holds the name and the code separated by one space; the login
                // page splits it on that space to get the dialling code.
                await AsyncGoBack($"{model.Chinese} {model.Code}");
            }
        });

        public List<CountryCodeModel> ItemDataSource
        {
            get => listItem;
            set => SetProperty(ref listItem, value);
        }

        private async Task<List<CountryCodeModel>> GetDataAsync()
        {
            string url = $"{EnvironmentService.PlatformServerAddressUrl}/api/Register/v1/GetCountryRegion";
            try
            {
                var response = await ApiClient.GetAsync<ApiArrayResult<CountryCodeModel>>(url, MediaFormatterType.JSON);
                // A response with a non-zero Code is an error: its Msg is shown and an empty list
                // is returned.
                if (response != null && response.Code != 0)
                {
                    ToastHelper.ShowToastError(response.Msg);
                    return new List<CountryCodeModel>();
                }
                else if (response == null || response.Result == null)
                {
                    return new List<CountryCodeModel>();
                }
                return response.Result;
            }
            catch (Exception ex)
            {
                // Network or parse failures are shown as a toast and also give an empty list, so
                // the page shows nothing instead of crashing.
                ToastHelper.ShowToastError(ex.Message);
                return new List<CountryCodeModel>();
            }
        }
    }
}
