/*
 * Lists the signed-in user's saved drafts and reopens one in the page it came from. ViewWillAppear
 * loads the drafts for the current user's UserSign into ContentArray. Deleting one (OnDelete) or
 * all of them (NavRightBtnCommand) awaits the storage call and then calls ViewWillAppear again to
 * reload the list. Selecting a draft first checks that its company can be fetched, then
 * deserializes the stored Json into the parameter model that matches PageName, puts the draft ID
 * on it and navigates.
 */
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Config;
using Prism.Navigation;
using System.Collections.Generic;
using Xamarin.Forms;
using TORNERIA.DataUtils.Helper;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Attributes;

namespace TORNERIA.Mobile.ViewModels.Mine.Draft
{
    [RegionPager(RegionPagerAttribute.MineGroup, "我的草稿箱", RegionPagerAttribute.SAPPlatform)]
    public class DraftBoxPageViewModel : SAPCallBackBaseModel
    {
        private List<DraftModel> _draftModels;

        public DraftBoxPageViewModel(
            INavigationService navigationService) 
            : base(navigationService)
        {

        }

        public override void NavigationTransParams(object parameters)
        {

        }

        public List<DraftModel> ContentArray
        {
            get => _draftModels;
            set => SetProperty(ref _draftModels, value);
        }

        /// <summary>
        /// Removes every draft of the logged-in user, then reloads. ViewWillAppear is async void,
        /// so the reload is started but not awaited.
        /// </summary>
        public Command NavRightBtnCommand => new Command(
            async t =>
            {
                await DraftModel.DeleteAllDraft(AppSettingService.AppSetting.PlatformLoginUser.UserSign);
                ViewWillAppear(null);
            });

        /// <summary>
        /// Replaces the whole list on each call, which is why the delete paths refresh simply by
        /// calling it again.
        /// </summary>
        public override async void ViewWillAppear(object parameters)
        {
            ContentArray = await DraftModel.GetDraftsAsync(AppSettingService.AppSetting.PlatformLoginUser.UserSign);
        }

        /// <summary>
        /// Anything that is not a DraftModel is ignored. Deletion is by ID, followed by a full
        /// reload.
        /// </summary>
        public async void OnDelete(object p)
        {
            if(p is DraftModel data)
            {
                await DraftModel.DeleteDraft(data.ID);
                ViewWillAppear(null);
            }
        }

        public Command SelectItemCommand => new Command(
            async t =>
            {
                if(t is DraftModel model)
                {
                    int companyID = model.CompanyID;
                    CompanyModel cModel = await CompanyService.GetCompanyAsync(companyID);
                    // A missing company stops here with an error toast, before any JSON is read.
                    if (cModel == null)
                    {
                        ToastHelper.ShowToastError(AppResource.FailedToGetCompanyInfo_PleaseLoginFirst);
                        return;
                    }
                    string pageName = model.PageName;
                    switch (pageName)
                    {
                        // PageName must equal one of these two menu member names; any other value
                        // reaches default and nothing happens. A null deserialization result is
                        // skipped without a message. DraftID carries the draft's identity to the
                        // opened page.
                        case nameof(Core.Models.Mine.Menu.MineMenuModel.OAWritePage):
                            OAWriteModel oaWriteModel = JsonHelper.Deserialize<OAWriteModel>(model.Json);
                            if (oaWriteModel != null)
                            {
                                oaWriteModel.DraftID = model.ID;
                                await AsyncNavigatonTo(model.PageName, oaWriteModel);
                            }
                            break;
                        // Design drafts open through NavToMobileDesignPage with the SAP project
                        // type instead of AsyncNavigatonTo.
                        case nameof(Core.Models.Mine.Menu.MineMenuModel.OADesignEditPage):
                            OADesignParamsModel designParamsModel = JsonHelper.Deserialize<OADesignParamsModel>(model.Json);
                            if (designParamsModel != null)
                            {
                                designParamsModel.DraftID = model.ID;
                                NavToMobileDesignPage(designParamsModel,projectType:ProjectType.SAP);
                            }
                            break;
                        default:
                            break;
                    }
                }
            });
    }
}
