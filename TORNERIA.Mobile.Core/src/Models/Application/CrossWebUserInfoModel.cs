/*
 * Bundles the platform login, the company, the company login result, the storage-side user and a
 * dashboard code into one object. The alias makes UserModel mean the storage model rather than the
 * one from the imported user namespace.
 */
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.EntityModel.User;
using TORNERIA.Mobile.Core.Models.Config.Login;
using UserModel = TORNERIA.Mobile.Core.Models.Storage.UserModel;

namespace TORNERIA.Mobile.Core.Models.Application
{
    public class CrossWebUserInfoModel
    {
        public PlatformUserLoginResultModel PlatformLoginUserModel { get; set; }
        public CompanyModel CompanyModel { get; set; }

        public LoginResultModel CompanyLoginUserModel { get; set; }

        public UserModel CompanyUserModel { get; set; }

        public string DashboardCode { get; set; }

        public CrossWebUserInfoModel()
        {
        }

        /// <summary>
        /// Reads the platform login user from the global app settings and copies the company's own
        /// login result, so companyModel must not be null.
        /// </summary>
        public CrossWebUserInfoModel(CompanyModel companyModel,UserModel umodel,string dashboard)
        {
            PlatformLoginUserModel = Services.Config.AppSettingService.AppSetting.PlatformLoginUser;
            CompanyModel = companyModel;
            CompanyLoginUserModel = companyModel.LoginUser;
            CompanyUserModel = umodel;
            DashboardCode = dashboard;

        }

    }
}
