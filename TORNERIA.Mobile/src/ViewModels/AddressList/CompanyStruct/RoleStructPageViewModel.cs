/*
 * Shows a company's roles as a grouped list and opens a role's users when one is tapped. On
 * navigation it stores the company and shows the company name as the subtitle. It then fetches all
 * roles and the role-to-users dictionary, one after the other, and GetRoleStructShowInfo combines
 * the two into StructItemSource.
 */
using Prism.Navigation;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.AddressList;
using TORNERIA.Mobile.Core.Services.Config;
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.AddressList.CompanyStruct
{
    public class RoleStructPageViewModel : SAPCallBackBaseModel
    {
        private CompanyModel _companyModel;

        private ObservableCollection<SAPGroupArrayModel> _structItemSource;
        public ObservableCollection<SAPGroupArrayModel> StructItemSource
        {
            get { return _structItemSource; }
            set { SetProperty(ref _structItemSource, value); }
        }

        public RoleStructPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            Title = AppResource.CompanyStruct_Role_See;
        }

        /// <summary>
        /// This method is async void, so navigation continues before both requests finish, and the
        /// list appears only after the second one completes. A parameter that is not a CompanyModel
        /// throws InvalidCastException at the cast.
        /// </summary>
        public override async void NavigationTransParams(object parameters)
        {
            _companyModel = (CompanyModel)parameters;
            SubTitle = _companyModel.Name;
            var roleArray = await RoleService.GetAllRoleAsync(_companyModel);
            var tempDic = await RoleService.GetRolesUsersDicAsync(_companyModel);
            StructItemSource = CompanyStructStructShowModel.GetRoleStructShowInfo(roleArray, tempDic, null);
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
                // The tapped entry's Role object is passed as the parameter to StructUsersPage.
                await AsyncNavigatonTo("StructUsersPage", model.Role);
            }
        }

        #endregion

    }
}
