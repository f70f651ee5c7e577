/*
 * Builds view models for pages that list people. A navigation parameter fills a title and the list
 * the page binds to. The role-based page can fetch its users itself from a role, or take a title
 * and a ready-made collection. The plain list page only accepts a ready-made list, and tapping a
 * user on it opens that user's info page.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Config;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;

namespace TORNERIA.Mobile.ViewModels.AddressList.CompanyStruct
{
    /// <summary>
    /// 岗位人员列表VM
    /// </summary>
    public class StructUsersPageViewModel : SAPCallBackBaseModel
    {
        private ObservableCollection<SAPGroupArrayModel> _structItemSource;

        public StructUsersPageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        public override async void NavigationTransParams(object parameters)
        {
            // For a role, it loads the role's company, then the user IDs in that role, then those
            // users, and finally groups them with CombineUsersWithPY. Each await depends on the
            // result of the one before it.
            if (parameters is RoleModel roleModel)
            {
                Title = roleModel.RoleName;
                CompanyModel company = await CompanyService.GetCompanyAsync(roleModel.CompanyID);
                SubTitle = company.Name;
                List<int> userSigns = await RoleService.GetUserListByRoleIDAsync(company, roleModel.RoleID);
                var users = await UserService.GetUserAsync(company, userSigns);
                StructItemSource = UserService.CombineUsersWithPY(company, users);
            }
            else if (parameters is List<object> obj)
            {
                // The list form expects element 0 to be the title string and element 1 the
                // collection. A different shape throws a cast exception.
                Title = (string)obj[0];
                StructItemSource = (ObservableCollection<SAPGroupArrayModel>)obj[1];
            }
        }

        public ObservableCollection<SAPGroupArrayModel> StructItemSource
        {
            get => _structItemSource;
            set => SetProperty(ref _structItemSource, value);
        }
    }

    /// <summary>
    /// 人员列表VM
    /// </summary>
    public class UsersListPageViewModel : SAPCallBackBaseModel
    {
        private List<object> _structItemSource;

        public UsersListPageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is List<object> obj)
            {
                Title = (string)obj[0];
                StructItemSource = (List<object>)obj[1];
            }
        }

        public List<object> StructItemSource
        {
            get => _structItemSource;
            set => SetProperty(ref _structItemSource, value);
        }

        /// <summary>
        /// The getter builds a new Command on every read, so each binding gets its own instance.
        /// </summary>
        public Command SelectItemCommand => new Command(async (object t) =>
        {
            // Items that are not AddressListUserModel, and users with a UserSign of zero or less,
            // are ignored, so nothing happens when they are tapped.
            if (t is AddressListUserModel model && model.UserSign > 0)
            {
                await AsyncNavigatonTo("OAUserInfoPage", model.ToUserModel());
            }
        });
    }
}
