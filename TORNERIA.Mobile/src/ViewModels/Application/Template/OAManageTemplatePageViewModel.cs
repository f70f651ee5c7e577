/*
 * Lists the templates under one module, with enabled ones first and unused ones after, and lets
 * the user start, stop, edit, delete or create them. NavigationTransParams stores the module item,
 * whose SubItems are the enabled entries. StartWebRequest then fetches the unused entries, and
 * ConfigContentInfo merges both lists into ContentArray. Start, stop and delete successes, and the
 * editor callbacks, call UpdateLayoutUIInfo, which reloads the module from the user's layout,
 * refetches the unused list and publishes OANormalUpdateEvent. Lookups by module code search
 * _transModel.SubItems and unUsedItemList.
 */
using System;
using System.Collections.Generic;
using Prism.Commands;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.TeamWork.DB;
using TORNERIA.EntityModel.Business.TeamWork.Rsp;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using Prism.Events;
using TORNERIA.Mobile.Core.Models.MessageEvent.OA;
using System.Threading.Tasks;

namespace TORNERIA.Mobile.ViewModels.Application.Template
{
    public class OAManageTemplatePageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// The module being managed; UpdateLayoutUIInfo replaces it with the server's copy.
        /// </summary>
        private MobileMoudleItemModel _transModel;
        private CompanyModel _companyModel;

        /// <summary>
        /// Set while StartWebRequest runs, so overlapping refreshes return at once.
        /// </summary>
        private bool isReadDataing = false;
        private string _moduleCode;
        private IEventAggregator _eventAggregator;

        /// <summary>
        /// Entries of this module that are not enabled, rebuilt from the server on each
        /// StartWebRequest.
        /// </summary>
        List<MobileMoudleItemModel> unUsedItemList = new List<MobileMoudleItemModel>();

        private bool _isRefreshing;
        private ObservableCollection<OAManageTemplateModel> _contentArray = new ObservableCollection<OAManageTemplateModel>();



        public OAManageTemplatePageViewModel(INavigationService navigationService, IEventAggregator eventAggregator) : base(navigationService)
        {
            _eventAggregator = eventAggregator;
        }

        
        #region 传入页面参数
        public override void NavigationTransParams(object parameters)
        {
            MobileMoudleItemModel item = parameters as MobileMoudleItemModel;
            if (item != null)
            {

                _transModel = item;
                if (_transModel.SubItems == null)
                {
                    _transModel.SubItems = new List<MobileMoudleItemModel>();
                }
                _moduleCode = item.ModuleCode;
                StartWebRequest();
            }

            Title = AppResource.Manage_Template;
        }
        /// <summary>
        /// Loads the company once, then fetches all unused module items and keeps the sub-items of
        /// the entry matching this module, skipping empty codes and expanding image names to full
        /// addresses. The list is cleared only when a result arrives, so a failed call keeps the
        /// old entries. Rows are rebuilt and the refresh indicator is cleared either way.
        /// </summary>
        async void StartWebRequest()
        {
            if (isReadDataing)
            {
                return;
            }
            isReadDataing = true;
            if (_companyModel == null)
            {
                _companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
            }

            var backModel = await ApplicationService.ModuleListUnused(_companyModel);
            if (backModel != null && backModel.Result != null)
            {
                unUsedItemList.Clear();
                foreach (var item in backModel.Result)
                {
                    if (item.ModuleCode == _transModel.ModuleCode)
                    {
                        if (item.SubItems != null && item.SubItems.Count > 0)
                        {
                            List<string> currentModuleCodeList = new List<string>();
                            foreach (var unUsedItem in unUsedItemList)
                            {
                                currentModuleCodeList.Add(unUsedItem.ModuleCode);
                            }

                            foreach (var subItem in item.SubItems)
                            {
                                if (!string.IsNullOrEmpty(subItem.ModuleCode) && !currentModuleCodeList.Contains(subItem.ModuleCode))
                                {
                                    subItem.ImageUrl = subItem.ImageUrl == null ? null : URLCategory.URLAddress(subItem.ImageUrl, _companyModel);
                                    unUsedItemList.Add(subItem);
                                }
                            }
                        }
                        break;
                    }
                }
            }
            ConfigContentInfo();
            IsRefreshingEx = false;
            isReadDataing = false;
        }

        /// <summary>
        /// With 2 enabled and 1 unused entry, index 0 is marked first and index 2 last; a single
        /// row is both first and last.
        /// </summary>
        void ConfigContentInfo()
        {
            ObservableCollection<OAManageTemplateModel> tempArray = new ObservableCollection<OAManageTemplateModel>();

            foreach (var item in _transModel.SubItems)
            {
                tempArray.Add(CreateCellItemModel(item, true));
            }
            foreach (var item in unUsedItemList)
            {
                tempArray.Add(CreateCellItemModel(item, false));
            }

            int modelCount = tempArray.Count;
            for (int i = 0; i < modelCount; i++)
            {
                var modelItem = tempArray[i] as SAPGroupListBaseModel;
                modelItem.IsFirstCell = i == 0;
                modelItem.IsLastCell = i + 1 == modelCount;
            }

            ContentArray = tempArray;

        }

        /// <summary>
        /// isUsed picks both labels: an enabled row offers stop and shows the started text, and an
        /// unused row the reverse. Admins get "Template_All_Cell" and others
        /// "Template_OpenClose_Cell". This needs _companyModel, which StartWebRequest loads before
        /// the first call.
        /// </summary>
        OAManageTemplateModel CreateCellItemModel(MobileMoudleItemModel itemModel, bool isUsed)
        {
            return new OAManageTemplateModel
            {
                ModuleCode = itemModel.ModuleCode,
                Name = itemModel.ModuleName,
                IsUsed = isUsed,
                SlliderShowName = isUsed ? AppResource.Template_Stop : AppResource.Template_Start,
                CellShowName = isUsed ? AppResource.Template_Had_Start : AppResource.Template_Had_Stop,
                ImageUrl = string.IsNullOrEmpty(itemModel.ImageUrl) ? "icon_synergy_code_default.png" : itemModel.ImageUrl,
                TemplateName = _companyModel.LoginUser.IsAdmin ? "Template_All_Cell" : "Template_OpenClose_Cell"
            };
        }

        /// <summary>
        /// Searches enabled entries before unused ones, returning null if neither has the code;
        /// entries with an empty code never match.
        /// </summary>
        MobileMoudleItemModel GetOriModelWithModuleCode(string findCode)
        {
            MobileMoudleItemModel findModel = null;
            //先用模块Code只找已启用的
            foreach (var item in _transModel.SubItems)
            {
                if (!string.IsNullOrEmpty(item.ModuleCode) && findCode == item.ModuleCode)
                {
                    findModel = item;
                    break;
                }
            }

            if (findModel != null)
            {
                return findModel;
            }

            foreach (var item in unUsedItemList)
            {
                if (!string.IsNullOrEmpty(item.ModuleCode) && findCode == item.ModuleCode)
                {
                    findModel = item;
                    break;
                }
            }

            return findModel;
        }

        /// <summary>
        /// The break is needed because changing a List&lt;T&gt; during foreach makes the next step
        /// throw.
        /// </summary>
        void DeleteModuleItemModel(string findCode)
        {
            foreach (var item in unUsedItemList)
            {
                if (!string.IsNullOrEmpty(item.ModuleCode) && findCode == item.ModuleCode)
                {
                    unUsedItemList.Remove(item);
                    break;
                }
            }
        }

        public Command DownRefreshCommand
        {
            get => new Command((t) =>
            {
                StartWebRequest();
            });
        }
        #endregion

        #region UI属性
        public ObservableCollection<OAManageTemplateModel> ContentArray
        {
            get { return _contentArray; }
            set { SetProperty(ref _contentArray, value); }
        }

        /// <summary>
        /// 获取/设置 列表是否正在刷新
        /// </summary>
        public bool IsRefreshingEx
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }
        #endregion


        #region 启用/停用
        /// <summary>
        /// Removes the entry from the unused list, appends it to the enabled or the unused list,
        /// and rebuilds the rows.
        /// </summary>
        void ItemStatusChanged(MobileMoudleItemModel changeModel, bool isUsed)
        {
            DeleteModuleItemModel(changeModel.ModuleCode);
            if (isUsed)
            {
                //启用
                _transModel.SubItems.Add(changeModel);
            }
            else
            {
                //停用
                unUsedItemList.Add(changeModel);
            }
            ConfigContentInfo();
        }

        public Command StartOrStopCommand
        {
            // Rows with no source entry do nothing. An unused row sends "add" and an enabled row
            // sends "delete" to ChangeUserLayout; only success reloads, and the loading toast is
            // hidden either way.
            get => new Command(async (t) =>
            {
                await Task.Delay(400);
                if (t is OAManageTemplateModel item)
                {

                    var moudelModel = GetOriModelWithModuleCode(item.ModuleCode);
                    if (moudelModel == null)
                    {
                        return;
                    }

                    ToastHelper.ShowLoading(AppResource.Changing);
                    if (await ApplicationService.ChangeUserLayout(_companyModel, _moduleCode, moudelModel, !item.IsUsed ? "add" : "delete"))
                    {
                        UpdateLayoutUIInfo();
                    }
                    ToastHelper.HideLoading();
                }
            });
        }
        #endregion

        #region 编辑/删除
        public Command EditCommand
        {
            get => new Command(async (t) =>
            {
                if (t is OAManageTemplateModel item)
                {
                    var findModel = GetOriModelWithModuleCode(item.ModuleCode);
                    // Passing a module item makes the editor load the template by its TemplateID;
                    // only a returned TemplateRspModel triggers a reload.
                    await AsyncNavigatonTo("OACreateTemplatePage", findModel, false, transCallBack: async (t) =>
                    {
                        if (t != null && t is TemplateRspModel)
                        {
                            UpdateLayoutUIInfo();
                        }
                    });
                }
            });
        }

        public Command DeleteCommand
        {
            get => new Command(async (t) =>
            {
                await Task.Delay(400);
                if (t is OAManageTemplateModel item)
                {
                    var findModel = GetOriModelWithModuleCode(item.ModuleCode);
                    if (findModel == null)
                    {
                        return;
                    }

                    ToastHelper.ShowLoading(AppResource.Deleting);
                    // A positive TemplateID is deleted as a template; otherwise the entry is
                    // removed from the layout under this module's code. Only success reloads.
                    if (findModel.TemplateID > 0)
                    {
                        if (await OAService.OATemplateDelete(_companyModel, findModel.TemplateID))
                        {
                            ToastHelper.HideLoading();
                            UpdateLayoutUIInfo();
                        }
                        else
                        {
                            ToastHelper.HideLoading();
                        }
                    }
                    else
                    {
                        //删除的模块
                        if (await ApplicationService.ChangeUserLayout(_companyModel, _transModel.ModuleCode, findModel, "delete"))
                        {
                            ToastHelper.HideLoading();
                            UpdateLayoutUIInfo();
                        }
                        else
                        {
                            ToastHelper.HideLoading();
                        }
                    }
                }
            });
        }
        #endregion

        #region 右键新增
        public Command NavRightBtnCommand
        {
            get => new Command((t) =>
            {
                GoToCreateTemplatePage();
            });
        }

        /// <summary>
        /// Non-admins return at once. A new model carries this module's order type and form ID with
        /// TemplateID 0, so the editor treats it as new; any non-null result reloads.
        /// </summary>
        public async void GoToCreateTemplatePage(TemplateRspModel tModel = null)
        {
            if (!_companyModel.LoginUser.IsAdmin)
            {
                return;
            }

            var showModel = tModel == null ? new TemplateRspModel
            {
                OAOrderType = _transModel.OAOrderType,
                OAFormID = _transModel.FormID,
                TemplateID = 0
            } : tModel;

            await AsyncNavigatonTo("OACreateTemplatePage", showModel, false, transCallBack: (t) =>
             {
                 if (t != null)
                 {
                     UpdateLayoutUIInfo();
                 }
             });
        }
        #endregion

        /// <summary>
        /// If the layout contains this module, it replaces _transModel, gets a SubItems list and
        /// has its image names expanded. StartWebRequest then rebuilds the rows, but it returns
        /// early if a fetch is already running.
        /// </summary>
        private async void UpdateLayoutUIInfo()
        {
            var (success, srcLayoutModels) = await ApplicationService.GetTeamworkUserLayout(_companyModel);
            if (success && srcLayoutModels != null && srcLayoutModels.Count > 0)
            {
                foreach (var item in srcLayoutModels)
                {
                    if (item.ModuleCode == _transModel.ModuleCode)
                    {
                        _transModel = item;
                        if (_transModel.SubItems == null)
                        {
                            _transModel.SubItems = new List<MobileMoudleItemModel>();
                        }
                        foreach (var subItem in _transModel.SubItems)
                        {
                            subItem.ImageUrl = subItem.ImageUrl == null ? null : URLCategory.URLAddress(subItem.ImageUrl, _companyModel);
                        }
                        break;
                    }
                }
            }
            StartWebRequest();
            PostNoticeUpdate();
        }

        public void PostNoticeUpdate()
        {
            // The string "AppLogHomePageViewModel" is sent as the event payload.
            _eventAggregator.GetEvent<OANormalUpdateEvent>().Publish("AppLogHomePageViewModel");
        }
    }
}
