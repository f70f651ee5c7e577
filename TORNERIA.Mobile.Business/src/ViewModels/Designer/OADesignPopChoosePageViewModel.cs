/*
 * Shows one designer form chosen from the project's filter menus and lets the user switch to
 * another menu through a popup list. NavigationTransParams loads the first menu, and
 * HandlePopChoose awaits ChangePageToAssign, which fetches the form layout and picks the page type
 * that should show it. The result is published as a single TabPageConfigModel through
 * PageConfigList and PageConfigModel. DownArrowCommand opens the dialog and feeds the chosen
 * menu's view name back into HandlePopChoose. Each step reads _paramsModel, so an
 * OADesignParamsModel must have arrived through NavigationTransParams first.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Sync;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.Designer
{
    public class OADesignPopChoosePageViewModel : SAPCallBackBaseModel
    {
        OADesignParamsModel _paramsModel;

        IDialogService _dialogService;

        int _locIndex = default;

        public OADesignPopChoosePageViewModel(INavigationService navigationService, IDialogService dialogService) : base(navigationService)
        {
           _dialogService = dialogService;
        }

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is OADesignParamsModel model)
            {
                this._paramsModel = model;
                // The title starts as the first menu's text and is replaced in HandlePopChoose
                // once the matching menu is found; an empty MenuFilter makes this index throw.
                base.Title = _paramsModel.ProjectModel.ProjectSetting.MenuFilter[0].MenuText;
                HandlePopChoose();
            }
        }

        async void HandlePopChoose(string navigationPageName = null, int locIndex = 0)
        {
            ToastHelper.ShowLoading(AppResource.Querying_Data);
            var indexInfo = await ChangePageToAssign(navigationPageName,locIndex);
            ToastHelper.HideLoading();
            // ChangePageToAssign returns a message string when no layout was loaded, or a
            // three-item list of view name, page parameters and page name; any other value leaves
            // the page as it was.
            if(indexInfo is string msg)
            {
                PushAlertNotice(msg);
            }
            else if(indexInfo is List<object> array)
            {
                ToPageInfo = array;
                var param = (OADesignParamsModel)array[1];
                var title = (string)array[2];
                // The menu whose NavigationViewName equals the loaded view name supplies the
                // title; with no match the previous title stays.
                foreach (var filterMenu in _paramsModel.ProjectModel.ProjectSetting.MenuFilter)
                {
                    var viewName = (string)array[0];
                    if (filterMenu.NavigationViewName == viewName)
                    {
                        base.Title = filterMenu.MenuText;
                        break;
                    }
                }
                // PageName takes the page name from ChangePageToAssign and Title the menu text;
                // the list is replaced by one entry, so it holds only the form loaded last.
                var model = new TabPageConfigModel() { Title = base.Title, Index = locIndex, PageName = title, TransParams = param };
                PageConfigList = new List<TabPageConfigModel>() { model };
                PageConfigModel = model;
            }
        }

        private List<object> _toPageInfo = default;
        public List<object> ToPageInfo
        {
            get => _toPageInfo;
            set => SetProperty(ref _toPageInfo, value);
        }

        async Task<object> ChangePageToAssign(string navigationPageName = null, int locIndex = 0)
        {
            // PageStatus, FormView and MasterTable below are set on the object returned by
            // CopyParamsModel, and that object is what the returned list carries.
            OADesignParamsModel paramsModel = this._paramsModel.CopyParamsModel();
            paramsModel.PageStatus = TORNERIA.Mobile.Core.Models.Enums.OAMobileDesignPageStatusEnum.FormList;
            // With no view name the menu at locIndex is used, e.g. index 0 on first load; a name
            // from the dialog takes precedence over the index.
            var nPName = navigationPageName == null ? _paramsModel.ProjectModel.ProjectSetting.MenuFilter[locIndex].NavigationViewName : navigationPageName;
            var modelValue = await MobileDesignService.GetMobileDesignFormDataAsync(paramsModel.CompanyModel, nPName);
            paramsModel.FormView = modelValue?.FormView;
            if (paramsModel.FormView == null)
            {
                return AppResource.NoLayoutInformationObtained;
            }

            string pageName = "OADesignListPage";

            // The first band decides the page: TablePage opens the tab page, ListPage the list
            // page, any other band the edit page in Edit status; a form with no items falls
            // through to the list page in FormList status.
            if (paramsModel.FormView.Items.Count > 0)
            {
                if (paramsModel.FormView.Items[0].BandType == BandType.TablePage)
                {
                    //需要获取其他信息
                    if (paramsModel.MasterTable == null)
                    {
                        var formInfo = await MobileDesignService.GetFormInfoAsync(paramsModel.CompanyModel, paramsModel.ProjectCode);
                        if (formInfo != null)
                        {
                            paramsModel.MasterTable = formInfo.MasterTable;
                        }
                    }
                    // After a failed or empty form info lookup MasterTable becomes an empty
                    // string, so the tab page parameters never carry null here.
                    if (paramsModel.MasterTable == null)
                    {
                        paramsModel.MasterTable = "";
                    }
                    pageName = "OADesignTabPage";
                }
                else if (paramsModel.FormView.Items[0].BandType == BandType.ListPage)
                {
                    pageName = "OADesignListPage";
                }
                else
                {
                    paramsModel.PageStatus = TORNERIA.Mobile.Core.Models.Enums.OAMobileDesignPageStatusEnum.Edit;
                    pageName = "OADesignEditPage";
                }
            }

            return new List<object>() { nPName, paramsModel, pageName };
        }

        TORNERIA.Mobile.Core.Models.Application.TabPageConfigModel _configModel = default;
        public TORNERIA.Mobile.Core.Models.Application.TabPageConfigModel PageConfigModel
        {
            get => _configModel;
            set => SetProperty(ref _configModel, value);
        }

        List<TabPageConfigModel> _pageConfigList = default;
        public List<TabPageConfigModel> PageConfigList
        {
            get => _pageConfigList;
            set => SetProperty(ref _pageConfigList, value);
        }

        public WeakReference<SAPCallBackBaseModel> CurNavigationService
        {
            get => GetCurWeakIndex();
            set => RaisePropertyChanged(nameof(CurNavigationService));
        }

        /// <summary>
        /// A new Command is built each time this property is read.
        /// </summary>
        public Command DownArrowCommand => new Command((object t) =>
        {
           
            List<SAPDialogPopModel> array = new List<SAPDialogPopModel>();
            // One entry per menu; with three menus only i = 0 is marked first and only i = 2 last,
            // and with one menu the entry is both; LocIndex keeps the menu's position.
            int locCount = _paramsModel.ProjectModel.ProjectSetting.MenuFilter.Count;
            for (int i = 0; i < locCount; i++)
            {
                ListBandFilterMenu filterMenu = _paramsModel.ProjectModel.ProjectSetting.MenuFilter[i];
                var itemModel = new SAPDialogPopModel() {
                    TemplateName = "Dialog_Choose_Company_Cell",
                    IconName = "",
                    Content = filterMenu.MenuText,
                    IsFirstCell = i == 0,
                    IsLastCell = i + 1 == locCount,
                    LocIndex = i,
                    AssitantStr = filterMenu.NavigationViewName,
                    isSelected = filterMenu.NavigationViewName == base.Title
                };
                array.Add(itemModel);
            }

            var parameters = new DialogParameters
            {
                { "Xoffset" , 20 },
                { "Content",array }
            };
            // The popup gets an Xoffset of 20 and the entries; closing it without a Result leaves
            // the current form in place.
            _dialogService.ShowDialog("SAPPopChooseDialogPage", parameters,
                  dialogResult =>
                  {
                      if (dialogResult != null)
                      {
                          var model = dialogResult.Parameters.GetValue<SAPDialogPopModel>("Result");
                          if (model != null)
                          {
                              // AssitantStr holds the menu's NavigationViewName, so the form is
                              // reloaded by name and the index 0 only ends up in the new
                              // TabPageConfigModel.
                              HandlePopChoose(model.AssitantStr, 0);
                          }
                      }

                  });

        });
    }
}
