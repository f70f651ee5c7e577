/*
 * Loads a company's contact groups and exposes them as the list for the page.
 * NavigationTransParams stores the incoming company and starts the request without waiting for it.
 * When the service returns, GetGroupStructShowInfo converts the result and assigns it to
 * StructItemSource.
 */
using Prism.Navigation;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.AddressList;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.AddressList.CompanyStruct
{
    public class ContactGroupPageViewModel : SAPCallBackBaseModel
    {
        private CompanyModel _companyModel;

        private List<CompanyStructStructShowModel> _structItemSource;
        public List<CompanyStructStructShowModel> StructItemSource
        {
            get { return _structItemSource; }
            set { SetProperty(ref _structItemSource, value); }
        }

        public ContactGroupPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            Title = AppResource.CompanyStruct_Contact_See;
        }

        public override void NavigationTransParams(object parameters)
        {
            // This is a direct cast, so a parameter that is not a CompanyModel throws
            // InvalidCastException.
            _companyModel = (CompanyModel)parameters;
            StartWebRequest();
        }

        private async void StartWebRequest()
        {
            var result = await AddressListService.GetContactGroupAsync(_companyModel);
            // A null second tuple item leaves StructItemSource unchanged, so the list stays empty
            // or keeps its earlier value.
            if (result.Item2 == null)
            {
                return;
            }

            StructItemSource = CompanyStructStructShowModel.GetGroupStructShowInfo(result.Item2.Result, null);
        }

        #region CMD

        public Command SelectItemCommand
        {
            get { return new Command(TableViewSelected); }
        }

        async void TableViewSelected(object item)
        {
            if (item is CompanyStructStructShowModel model)
            {

            }
        }

        #endregion

    }
}
