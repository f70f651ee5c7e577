/*
 * Turns a tabbed designer form into one tab per page band and tracks which tab's page is shown.
 * NavigationTransParams, also reached through InitWithParams, reads the form's first item as a
 * TableControlBand and builds, for each of its pages, a tab button and a TabPageConfigModel whose
 * parameters carry only that page's items. TabBarsButtonCommand stores the tapped index in
 * _locIndex, and UpdatePageConfigInfo points PageConfigModel at the matching entry of
 * ContentArray. The navigation bar button's icon and text are computed from the form's Button
 * setting, and NavRightBtnCommand acts on that setting.
 */
using System;
using System.Collections.Generic;
using Prism.Navigation;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Sync;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.Designer
{
    public class OADesignTabPageViewModel : SAPCallBackBaseModel
    {
        protected OADesignParamsModel _paramsModel;
        bool isLoadCurPage = false;

        public OADesignTabPageViewModel(INavigationService navigationService) : base(navigationService)
        {

        }


        public void InitWithParams(object parameters)
        {
            NavigationTransParams(parameters);
        }

        int _locIndex = default;
        public override void NavigationTransParams(object parameters)
        {
            if (parameters == null)
            {
                return;
            }

            // Only the first non-null parameters are handled; later calls return here even with a
            // different form, so one instance shows one form.
            if(isLoadCurPage)
            {
                return;
            }

            isLoadCurPage = true;
            

            if (parameters is OADesignParamsModel model)
            {
                Title = model.FormView.Caption;
                this._paramsModel = model;
                // These setters ignore the value and only raise change notification, so bindings
                // re-read the getters, which now use the new _paramsModel.
                IconImageSource = null;
                IconTextValue = null;
                //解析issue

                List<TabPageConfigModel> configModels = new List<TabPageConfigModel>();
                // The cast throws unless the form's first item is a TableControlBand.
                var bandModel = (TableControlBand)(model.FormView.Items[0]);
                List<TabBarsButtonModel> tabBarsButtonModel = new List<TabBarsButtonModel>();


                var len = bandModel.Pages.Count;
                for (int i = 0; i < len; i++)
                {
                    var pageBand = bandModel.Pages[i];
                    // Each tab gets new parameters sharing company, project, controls, search
                    // models and master table with the parent, plus its own FormView that keeps
                    // the parent's name, caption and buttons but holds only this page's Items.
                    var paramsModel = new OADesignParamsModel()
                    {
                        CompanyModel = model.CompanyModel,
                        ProjectCode = model.ProjectCode,
                        ProjectModel = model.ProjectModel,
                        Controls = model.Controls,
                        SearchModels = model.SearchModels,
                        MasterTable = model.MasterTable
                    };
                    paramsModel.FormView = new FormView()
                    {
                        CanEdit = model.FormView.CanEdit,
                        Name = model.FormView.Name,
                        Caption = model.FormView.Caption,
                        ShowAddButton = model.FormView.ShowAddButton,
                        Button = model.FormView.Button,
                        Items = pageBand.Items,
                    };

                    // The first tab starts selected, and the loop index is cast into the button
                    // Type, so tab i carries the value i.
                    TabBarsButtonModel buttonModel = new TabBarsButtonModel() { Title = pageBand.Caption, IsSelected = i == 0, Type = (TabBarsButtonEnum)i };
                    tabBarsButtonModel.Add(buttonModel);

                    if (paramsModel.FormView.Items.Count > 0)
                    {
                        // A page whose first band is a list opens as FormList and any other first
                        // band as Edit; a page with no items keeps the PageStatus a new
                        // OADesignParamsModel starts with, and PageName below picks the list page
                        // unless that status is Edit.
                        paramsModel.PageStatus = paramsModel.FormView.Items[0].BandType == BandType.ListPage ? OAMobileDesignPageStatusEnum.FormList : OAMobileDesignPageStatusEnum.Edit;
                    }


                    var item = new TabPageConfigModel() { Title = pageBand.Caption, Index = i, PageName = paramsModel.PageStatus == OAMobileDesignPageStatusEnum.Edit ? "TORNERIA.Mobile.Business.Views.Designer.OADesignEditPage" : "TORNERIA.Mobile.Business.Views.Designer.OADesignListPage", TransParams = paramsModel };
                    configModels.Add(item);
                }

                // ContentArray and PageConfigList are the same list instance; UpdatePageConfigInfo
                // then shows the entry at _locIndex, which is 0 on first load.
                this.BarButtonArray = tabBarsButtonModel;
                this.ContentArray = configModels;
                this.PageConfigList = configModels;
                UpdatePageConfigInfo();
            }

        }

        private List<TabPageConfigModel> _contentArray = default;
        public List<TabPageConfigModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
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

        List<TabBarsButtonModel> _barArray = default;
        public List<TabBarsButtonModel> BarButtonArray
        {
            get => _barArray;
            set => SetProperty(ref _barArray, value);
        }

        public Command TabBarsButtonCommand => new Command((t) =>
            {
                // The command parameter must be a boxed int or the cast throws; tapping the tab
                // already shown does nothing.
                var locIndex = (int)t;
                if (_locIndex == locIndex)
                {
                    return;
                }
                _locIndex = locIndex;
                UpdatePageConfigInfo();
            });

        private void UpdatePageConfigInfo()
        {
            // An index of -1 or one greater than the tab count leaves PageConfigModel unchanged;
            // with three tabs, indices 0 to 2 select a page.
            if (_locIndex == -1)
            {
                return;
            }

            if (_locIndex > ContentArray.Count)
            {
                return;
            }
            PageConfigModel = ContentArray[_locIndex];
        }



        public string IconImageSource
        {
            get
            {
                // With no parameters or form the icon is empty; only the Add and Menu buttons have
                // icons, and any other value gives an empty string.
                if (_paramsModel == null || _paramsModel.FormView == null)
                {
                    return "";
                }

                if (_paramsModel.FormView.Button == ViewMenu.Add)
                {
                    return "right_bar_add_icon.png";
                }
                if (_paramsModel.FormView.Button == ViewMenu.Menu)
                {
                    //菜单
                    return "dynamic_rightbtn.png";
                }
                return "";
            }
            set => RaisePropertyChanged(nameof(IconImageSource));
        }


        public string IconTextValue
        {
            get
            {
                // Edit, Delete, Cancel, Close, Save and Ok map to localized texts, while Add, Menu
                // and other values give an empty string, so a button never has both an icon and a
                // text.
                if (_paramsModel == null || _paramsModel.FormView == null)
                {
                    return "";
                }
                if (_paramsModel.FormView.Button == ViewMenu.Edit)
                {
                    return AppResource.Edit;
                }
                if (_paramsModel.FormView.Button == ViewMenu.Delete)
                {
                    return AppResource.Delete;
                }
                if (_paramsModel.FormView.Button == ViewMenu.Cancel)
                {
                    return AppResource.Cancel;
                }
                if (_paramsModel.FormView.Button == ViewMenu.Close)
                {
                    return AppResource.Close;
                }

                if (_paramsModel.FormView.Button == ViewMenu.Save)
                {
                    return AppResource.Save;
                }

                if (_paramsModel.FormView.Button == ViewMenu.Ok)
                {
                    return AppResource.Ok;
                }

                return "";
            }
            set => RaisePropertyChanged(nameof(IconTextValue));
        }

        public Command NavRightBtnCommand => new Command((t) =>
        {
            ConfirmBtnAction();
        });

        void ConfirmBtnAction()
        {
            // Reads _paramsModel, so the button must not fire before NavigationTransParams has
            // stored the parameters.
            ViewMenu btnTag = _paramsModel.FormView.Button;
            if (btnTag == ViewMenu.Menu)
            {
                return;
            }

            // Only Add navigates: it opens the designer page in Add status with the parent's
            // company, project, form ID, search models and controls, but without FormView or
            // MasterTable; Menu returns above and every other button does nothing here.
            if (btnTag == ViewMenu.Add)
            {
                OADesignParamsModel paramsModel = new OADesignParamsModel()
                {
                    CompanyModel = _paramsModel.CompanyModel,
                    PageStatus = OAMobileDesignPageStatusEnum.Add,
                    ProjectCode = _paramsModel.ProjectCode,
                    FormID = _paramsModel.FormID,
                    ProjectModel = _paramsModel.ProjectModel,
                    SearchModels = _paramsModel.SearchModels,
                    Controls = _paramsModel.Controls,
                };

                NavToMobileDesignPage(paramsModel);
            }
        }
    }
}
