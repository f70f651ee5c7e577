/*
 * Base view model that wraps Prism navigation so a page can pass an object forward and receive a
 * result when a later page goes back to it. Forward navigation stores the caller's handler in
 * _myCallBack and puts the payload under "SAPBaseViewModelTo". Initialize then hands that payload
 * to the NavigationTransParams hook. AsyncGoBack with parameters adds "SAPBaseViewModelBack", so
 * the previous page's OnNavigatedTo fires its stored handler. Tab-hosted pages route through the
 * overridable AsyncTabPageNavigatonTo, and a weak reference can redirect navigation to another
 * view model. The class also shows alert and confirm dialogs and works out which mobile-design
 * page to open for a query or a form.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.ViewModels;
using Prism.Navigation;

namespace TORNERIA.Mobile.Core.Models.Base
{
    public class SAPCallBackBaseModel : BaseViewModel, INavigatedAware,IInitialize
    {
        /// <summary>
        /// Signature of the result handler that runs when a page returns with parameters; its
        /// argument is the object passed to AsyncGoBack.
        /// </summary>
        public delegate void CallBack(object callbackParms);

        /// <summary>
        /// Handler for the current forward navigation. Each AsyncNavigatonTo call on this instance
        /// replaces it, even with null, and OnNavigatedTo invokes it on a back navigation that
        /// carries parameters.
        /// </summary>
        protected CallBack _myCallBack;

        /// <summary>
        /// When this is set and the target is still alive, AsyncNavigatonTo forwards to that view
        /// model, so its navigation service performs the push and it owns the handler. The weak
        /// reference does not keep that view model alive.
        /// </summary>
        public WeakReference<SAPCallBackBaseModel> weakViewModel;

        //[new插]系统统一跳转页面
        public async Task<INavigationResult> AsyncNavigatonTo(string pageName, object parameters,bool useModalNavigation = false,bool isInTabPage = false,bool animation = true, CallBack transCallBack = null)
        {
            //如果tabbarpage下的某一个页面，需要跳转到不是包含在同一个tabbarpage下的页面，那么调用这个函数
            if (isInTabPage)
            {
                // The base hook does nothing, so tab navigation only works in subclasses that
                // override it. Callers receive null instead of a navigation result.
                AsyncTabPageNavigatonTo(pageName, parameters, useModalNavigation, transCallBack);
                return null;
            }



            if (weakViewModel != null)
            {
                SAPCallBackBaseModel myWeakViewModel = null;
                SAPCallBackBaseModel Weaktarget;
                // A collected target falls through to normal navigation on this instance.
                if (weakViewModel.TryGetTarget(out Weaktarget))
                {
                    myWeakViewModel = Weaktarget;
                }
                if (myWeakViewModel != null)
                {
                    // isInTabPage is forced to false so the target performs a plain push instead
                    // of re-routing through its own tab hook.
                    return await myWeakViewModel.AsyncNavigatonTo(pageName, parameters, useModalNavigation,false,animation, transCallBack);
                }

            }

            // Stored before navigating so the handler is in place by the time the next page goes
            // back with parameters.
            _myCallBack = transCallBack;
            var parameP = new NavigationParameters();
            if (parameters != null)
            {
                // A null payload adds no key, so Initialize on the next page skips
                // NavigationTransParams.
                parameP.Add("SAPBaseViewModelTo", parameters);
            }

            return await _navigationService.NavigateAsync(pageName, parameP, useModalNavigation,animation);

        }

        private INavigationService _navigationService => NavigationService;

        public SAPCallBackBaseModel(INavigationService navigationService)
     : base(navigationService)
        {

        }

        /// <summary>
        /// delayTime is in milliseconds; 0 skips the wait.
        /// </summary>
        public async Task<INavigationResult> AsyncGoBack(object parameters = null, bool useModalNavigation = false,int delayTime = 0, bool animation = true)
        {
            if(delayTime != 0)
            {
                await Task.Delay(delayTime);
            }

            // Without parameters no back marker is added, so the previous page's handler is not
            // invoked.
            if (parameters == null)
            {
                return await _navigationService.GoBackAsync(useModalNavigation: useModalNavigation, animated: animation);
            }

            var parameP = new NavigationParameters();
            // OnNavigatedTo checks for this marker key and does not read its value; the payload
            // under "navigationParams" becomes the handler's argument.
            parameP.Add("SAPBaseViewModelBack", "1");
            parameP.Add("navigationParams", parameters);

            return await _navigationService.GoBackAsync(parameP, useModalNavigation, animation);
        }

        /// <summary>
        /// Gives another view model a handle for its weakViewModel field, so its navigations are
        /// routed through this instance without extending this instance's lifetime.
        /// </summary>
        protected WeakReference<SAPCallBackBaseModel> GetCurWeakIndex()
        {
            return new WeakReference<SAPCallBackBaseModel>(this);
        }




        //push系统提示
        protected void PushAlertNotice(string msg,Action confirmAction = null)
        {
            // Alert showing the message; confirmAction, when given, runs when the alert's button
            // is pressed.
            var config = new Acr.UserDialogs.AlertConfig() { Message = msg };
            if(confirmAction != null)
            {
                config.OnAction = () =>
                {
                    confirmAction();
                };
            }

            Acr.UserDialogs.UserDialogs.Instance.Alert(config);
        }

        /// <summary>
        /// async void: it returns to the caller at once and shows the alert after delayTime
        /// milliseconds (default 1), so the caller cannot await the dialog.
        /// </summary>
        protected async void DelayPushAlertNotice(string msg, int delayTime = 1,Action confirmAction = null)
        {
            await Task.Delay(delayTime);
            var config = new Acr.UserDialogs.AlertConfig() { Message = msg };
            if (confirmAction != null)
            {
                config.OnAction = () =>
                {
                    confirmAction();
                };
            }

            Acr.UserDialogs.UserDialogs.Instance.Alert(config);
        }

        protected void PushChooseAlertNotice(string msg,Action confirmAction)
        {
            // Confirm dialog with localized Cancel and OK labels. confirmAction runs only when OK
            // is chosen (t is true); Cancel does nothing.
            var config = new Acr.UserDialogs.ConfirmConfig() { Message = msg,
                CancelText = AppResource.Cancel,OkText = AppResource.Ok,
                OnAction = (t) => {
                    if (t)
                    {
                        confirmAction();
                    }  
                } };

            Acr.UserDialogs.UserDialogs.Instance.Confirm(config);
        }

        /// <summary>
        /// Creates a new Command on every read. It goes back without parameters, so no handler
        /// fires on the previous page.
        /// </summary>
        public Xamarin.Forms.Command PageBackCommand => new Xamarin.Forms.Command(async (t) =>
        {
            await AsyncGoBack(null,false,0,true);
        });

        /// <summary>
        /// Payload that Initialize defers on iOS and NavToNextPage delivers later.
        /// </summary>
        private object _navToNextPageParams;

        /// <summary>
        /// Starts true and is set to false by OnNavigatedFrom; nothing here sets it back to true.
        /// </summary>
        public bool IsNavFromPageDirection = true;

        /// <summary>
        /// Opens the page for a query in priority order: first the project's query-parameter view,
        /// then its list view if that view contains a list band, and otherwise a report URL page.
        /// Being async void, it cannot be awaited by the caller.
        /// </summary>
        public async void ReportJumpLogical(TORNERIA.Mobile.Core.Models.Storage.CompanyModel company,
            string queryID,
            bool isInTabPage = false,
            string titleStr = null,
            bool isFromEditPage = false,
            Dictionary<string, object> queryParams = null)
        {
            // A null or empty query ID navigates nowhere and shows nothing.
            if (string.IsNullOrEmpty(queryID))
            {
                return;
            }
            var projectModel = await Services.Sync.MobileDesignService.GetMobileDesignProjectDataAsync(company,EntityModel.Mobile.Design.ProjectType.Query, queryID);
            if(projectModel != null)
            {
                // isFromEditPage skips the query-parameter view, so a request coming from an edit
                // page goes on to the list view or the report.
                if (!string.IsNullOrEmpty(projectModel.ProjectSetting?.NavigationQueryParamViewName) && !isFromEditPage)
                {
                    var paramsModel = new Models.OA.OADesignParamsModel()
                    {
                        CompanyModel = company,
                        PageStatus = Models.Enums.OAMobileDesignPageStatusEnum.Query,
                        QueryID = queryID,
                        ProjectModel = projectModel,
                        FormID = EntityModel.Config.FormInfo.GetQueryParamFormID(queryID)
                    };
                    // The project model is already set, so NavToMobileDesignPage does not reload
                    // it, and the view name passed here overrides its own choice of form name.
                    NavToMobileDesignPage(paramsModel, isInTabPage, true, null,
                        projectModel.ProjectSetting.NavigationQueryParamViewName);

                    return;
                }
                else if (!string.IsNullOrEmpty(projectModel.ProjectSetting?.NavigationListViewName))
                {
                    // Only the list branch passes queryParams on, as AssitantData.
                    var paramsModel = new Models.OA.OADesignParamsModel()
                    {
                        CompanyModel = company,
                        PageStatus = Models.Enums.OAMobileDesignPageStatusEnum.QueryList,
                        QueryID = queryID,
                        ProjectModel = projectModel,
                        AssitantData = queryParams,
                        FormID = EntityModel.Config.FormInfo.GetQueryParamFormID(queryID)
                    };

                    var mdfm = await Services.Sync.MobileDesignService.GetMobileDesignFormDataAsync(paramsModel.CompanyModel, projectModel.ProjectSetting.NavigationListViewName);
                    paramsModel.FormView = mdfm?.FormView;
                    // A list view without a list band falls through to the report lookup below. So
                    // does a null project or a project with neither view name.
                    if (Models.OA.OADesignHandDataHandle.GetListBandInFormView(paramsModel) != null)
                    {
                        NavToMobileDesignPage(paramsModel, isInTabPage, true, null,
                            projectModel.ProjectSetting.NavigationListViewName);
                        return;
                    }
                }
                

            }

            // Report fallback: a missing report template ID ends with an error toast and no
            // navigation.
            string modeID = await Services.OA.OAService.GetReportIDAsync(company, queryID);
            if(modeID == null)
            {
                Helpers.ToastHelper.ShowToastError("没有获取到报表模板ID");
                return;
            }

            // QueryParams is never null for the report page, because a null queryParams becomes an
            // empty dictionary.
            var transmodel = new Models.MobileDesign.UrlPageTransModel()
            {
                CompanyModel = company,
                IsMobileDesignData = true,
                ReportID = modeID,
                QueryParams = queryParams == null ? new Dictionary<string, object>() : queryParams,
                QueryID = queryID,
                Title = titleStr
            };
            // Goes through AsyncNavigatonTo with isInTabPage, so callers hosted in a tab publish
            // through the tab hook.
            await AsyncNavigatonTo("OADesignURLPage", transmodel, false, isInTabPage);
        }

        /// <summary>
        /// Fills in whatever paramsModel lacks (project, form view, master table, search formats),
        /// validates it, picks one of four page names and navigates with paramsModel as the
        /// payload. Every failure path hides the loading indicator before alerting and returning.
        /// Being async void, the caller cannot await the outcome.
        /// </summary>
        public async void NavToMobileDesignPage(Models.OA.OADesignParamsModel paramsModel,bool isInTabPage = false,
            bool useFormIDGetProject = true,Action<object> cBackAction = null,
            string navigationName = null, EntityModel.Mobile.Design.ProjectType projectType = EntityModel.Mobile.Design.ProjectType.Mobile)
        {
            Helpers.ToastHelper.ShowLoading(Resource.AppResource.Querying_Data);
            // Default target; list statuses, a menu filter or a tab-control layout replace it
            // below.
            string tPageName = "OADesignEditPage";

            // Add and Edit share one path; every other status, including Brows, Query and the list
            // statuses, takes the non-edit path.
            bool isEdit = paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.Add ||
                paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.Edit;

            if (paramsModel.ProjectModel == null)
            {
                Models.Storage.MobileDesignProjectModel projectModel;

                // useFormIDGetProject picks the lookup overload. With it, the project is fetched
                // by projectType and ProjectCode; without it, by ProjectCode alone. The flag is
                // also stored on paramsModel before navigating.
                if (useFormIDGetProject)
                {
                    projectModel = await Services.Sync.MobileDesignService.GetMobileDesignProjectDataAsync(paramsModel.CompanyModel, projectType, paramsModel.ProjectCode);
                }
                else
                {
                    projectModel = await Services.Sync.MobileDesignService.GetMobileDesignProjectDataAsync(paramsModel.CompanyModel, paramsModel.ProjectCode);
                }
                paramsModel.ProjectModel = projectModel;
            }


            if (paramsModel.ProjectModel == null)
            {
                Helpers.ToastHelper.HideLoading();
                PushAlertNotice("没有获取到工程数据");
                return;
            }

            // For statuses other than Query and QueryList, a non-empty ObjCode on the project
            // replaces any FormID passed in.
            if (paramsModel.PageStatus != Models.Enums.OAMobileDesignPageStatusEnum.Query && paramsModel.PageStatus != Models.Enums.OAMobileDesignPageStatusEnum.QueryList)
            {
                //如果是列表和报表跳转进来的，那么必然有单据编号，所以单据编号优先使用界面传入的, 扫描二维码的插件流程中并没有告诉ID，只传递了ProjectCode
                if (!string.IsNullOrEmpty(paramsModel.ProjectModel.ObjCode))
                {
                    paramsModel.FormID = paramsModel.ProjectModel.ObjCode;
                }
            }
            

            if (!isEdit)
            {
                // A FormView supplied by the caller is kept as is.
                if (paramsModel.FormView == null)
                {
                    var tempFormName = paramsModel.ProjectModel.ProjectSetting.NavigationEditViewName;
                    // Brows uses the browse view name and every other non-edit status uses the
                    // list view name, so the edit view name assigned first is not used on this
                    // path.
                    if (paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.Brows)
                    {
                        tempFormName = paramsModel.ProjectModel.ProjectSetting.NavigationBrowseViewName;
                    }
                    else
                    {
                        tempFormName = paramsModel.ProjectModel.ProjectSetting.NavigationListViewName;
                    }

                    // An explicit navigationName wins over both, for example when
                    // ReportJumpLogical passes the query-parameter view.
                    if (!string.IsNullOrEmpty(navigationName))
                    {
                        tempFormName = navigationName;
                    }

                    var mdfm = await Services.Sync.MobileDesignService.GetMobileDesignFormDataAsync(paramsModel.CompanyModel, tempFormName);
                    // A missing form leaves FormView null, which the check below turns into an
                    // alert.
                    paramsModel.FormView = mdfm?.FormView;
                }

                if (paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.Brows)
                {
                    // Brows needs the master table, which is looked up by FormID; that value may
                    // just have been replaced by ObjCode.
                    if (paramsModel.MasterTable == null)
                    {
                        var formInfo = await Services.Sync.MobileDesignService.GetFormInfoAsync(paramsModel.CompanyModel, paramsModel.FormID);
                        if (formInfo != null)
                        {
                            paramsModel.MasterTable = formInfo.MasterTable;
                        }
                    }
                }

                // List, AlertList and QueryList open the list page; Brows and Query keep the edit
                // page name.
                if (paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.List || paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.AlertList || paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.QueryList)
                {
                    tPageName = "OADesignListPage";
                }
            }
            else
            {
                if (paramsModel.FormView == null)
                {
                    // Add and Edit use the edit view unless navigationName is given.
                    var tempFormName = string.IsNullOrEmpty(navigationName) ? paramsModel.ProjectModel.ProjectSetting.NavigationEditViewName : navigationName;

                    var mdfm = await Services.Sync.MobileDesignService.GetMobileDesignFormDataAsync(paramsModel.CompanyModel, tempFormName);
                    paramsModel.FormView = mdfm?.FormView;
                }

                if (paramsModel.MasterTable == null)
                {
                    var formInfo = await Services.Sync.MobileDesignService.GetFormInfoAsync(paramsModel.CompanyModel, paramsModel.FormID);
                    if (formInfo != null)
                    {
                        paramsModel.MasterTable = formInfo.MasterTable;
                    }
                }
            }

            // Only edit and browse pages fetch search formats, keyed by FormID.
            if (isEdit || paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.Brows)
            {
                if(paramsModel.SearchModels == null)
                {
                    var searchFormat = await Services.OA.OAService.GetFormatSearchAsync(paramsModel.CompanyModel, paramsModel.FormID);
                    if (searchFormat != null)
                    {
                        paramsModel.SearchModels = searchFormat;
                    }
                }
                
            }
             

            if (paramsModel.FormView == null)
            {
                Helpers.ToastHelper.HideLoading();
                PushAlertNotice("没有获取到布局信息");
                return;
            }

            // Edit and browse pages cannot open without search formats.
            if (isEdit || paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.Brows)
            {
                if (paramsModel.SearchModels == null)
                {
                    Helpers.ToastHelper.HideLoading();
                    PushAlertNotice("没有获取到格式化数据");
                    return;
                }
            }
            // Query pages accept having no master table, and null becomes an empty string.
            if (paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.Query)
            {
                if(string.IsNullOrEmpty(paramsModel.MasterTable))
                {
                    paramsModel.MasterTable = "";
                }
            }
            // Edit and browse pages need a non-empty master table name.
            if (isEdit || paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.Brows)
            {
                if (string.IsNullOrEmpty(paramsModel.MasterTable) && paramsModel.PageStatus != Models.Enums.OAMobileDesignPageStatusEnum.Query)
                {
                    Helpers.ToastHelper.HideLoading();
                    PushAlertNotice("没有获取到主表名");
                    return;
                }
                
            }

            // A plain List status may change the page twice. A non-empty MenuFilter picks the
            // pop-choose page, then a TabControl first item in FormView overrides it with the tab
            // page. For example, a List project with one menu filter and a tab-control first band
            // opens OADesignTabPage.
            if(paramsModel.PageStatus == Models.Enums.OAMobileDesignPageStatusEnum.List)
            {
                if (paramsModel.ProjectModel.ProjectSetting.MenuFilter != null && paramsModel.ProjectModel.ProjectSetting.MenuFilter.Count > 0)
                {
                    tPageName = "OADesignPopChoosePage";
                }


                if(paramsModel.FormView.Items.Count > 0 && paramsModel.FormView.Items[0].BandType == EntityModel.Mobile.Design.BandType.TabControl)
                {
                    if(paramsModel.MasterTable == null)
                    {
                        // Unlike the other lookups, this one uses ProjectCode. A failed lookup
                        // leaves an empty string rather than showing an alert.
                        var formInfo = await Services.Sync.MobileDesignService.GetFormInfoAsync(paramsModel.CompanyModel, paramsModel.ProjectCode);
                        if(formInfo != null)
                        {
                            paramsModel.MasterTable = formInfo.MasterTable;
                        }
                    }

                    if (paramsModel.MasterTable == null)
                    {
                        paramsModel.MasterTable = "";
                    }

                    tPageName = "OADesignTabPage";
                }
            }

            Helpers.ToastHelper.HideLoading();

            // Carried in the payload to the page that opens.
            paramsModel.UseFormIDGetProject = useFormIDGetProject;

            if (isInTabPage)
            {
                // Both routes wrap cBackAction, so a null action is tolerated when the handler
                // runs, and this instance's handler is always non-null.
                AsyncTabPageNavigatonTo(tPageName, paramsModel,false, t =>
                {
                    cBackAction?.Invoke(t);
                });
            }
            else
            {
                await AsyncNavigatonTo(tPageName, paramsModel, false,false,true, t =>
                {
                    cBackAction?.Invoke(t);
                });
            }

            
        }

        /// <summary>
        /// 如果需要在切换页面的时候传递数据，请重写
        /// </summary>
        /// <param name="parameters"></param>
        public virtual void NavigationTransParams(object parameters)
        {

        }

        /// <summary>
        /// 如果需要在TabPage切换页面的时候传递数据，请重写
        /// </summary>
        /// <param name="pageName"></param>
        /// <param name="parameters"></param>
        /// <param name="useModalNavigation"></param>
        public virtual void AsyncTabPageNavigatonTo(string pageName, object parameters,
            bool useModalNavigation = false,
            CallBack transCallBack = null)
        {

        }

        /// <summary>
        /// 如果需要在页面显示的时候请重写
        /// </summary>
        /// <param name="parameters"></param>
        public virtual void ViewWillAppear(object parameters)
        {

        }

        /// <summary>
        /// 如果需要在页面退出的时候请重写
        /// </summary>
        /// <param name="parameters"></param>
        public virtual void ViewWillDisAppear(object parameters)
        {

        }

        /// <summary>
        /// Marks the page as left and passes the raw Prism parameters to ViewWillDisAppear.
        /// </summary>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            IsNavFromPageDirection = false;
            ViewWillDisAppear(parameters);
        }
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // ViewWillAppear runs first, and also for null parameters, on every arrival including
            // back navigations.
            ViewWillAppear(parameters);

            if (parameters == null)
            {
                return;
            }

            if (parameters.ContainsKey("SAPBaseViewModelBack")) // 当再次返回到当前页面时候 判断使用
            {

                // The stored handler receives the navigationParams payload. It is not cleared, so
                // it stays until this instance navigates forward again.
                if (parameters.ContainsKey("navigationParams") && _myCallBack != null)
                {
                    _myCallBack(parameters.GetValue<object>("navigationParams"));
                }
            }
            else if (parameters.ContainsKey("SAPBaseViewModelTo"))
            {
                //这个只有iOS的页面返回会走，Android的页面返回是没有的，iOS的页面跳转不会走
            }
        }

        /// <summary>
        /// Delivers the forward payload to NavigationTransParams. On iOS, only view models whose
        /// string form contains one of the listed page names receive it here. All others keep it in
        /// _navToNextPageParams and must call NavToNextPage.
        /// </summary>
        public override void Initialize(INavigationParameters parameters)
        {
            System.Console.WriteLine("Initialize");
            if (parameters == null)
            {
                return;
            }

            if (parameters.ContainsKey("SAPBaseViewModelTo"))
            {
                //这个在Android里有，iOS没有;
                //但是iOS有个BUG,当页面OnNavigate为processing时，如果弹出提示，导航栏的某一个tab点击无法正常切换，所以此处为了修改iOS这个BUG，需要取消部分页面的页面跳转，这边是界面上没有弹出提示的页面，没有必要去等待回调OnNavigatedTo

                if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                {
                    List<string> pageNames = new List<string>();
                    pageNames.Add("OAShowImagePage");
                    pageNames.Add("AmapShowLocationPage");

                    bool isNeed = false;
                    // The match is a substring test on this.ToString(), so any string form
                    // containing a listed page name counts.
                    var prismPageName = this.ToString();

                    foreach (var item in pageNames)
                    {
                        if (prismPageName.Contains(item))
                        {
                            isNeed = true;
                            break;
                        }
                    }

                    if (!isNeed)
                    {
                        _navToNextPageParams = parameters.GetValue<object>("SAPBaseViewModelTo");
                        return;
                    }
                }
                // Platforms other than iOS always reach this call directly.
                NavigationTransParams(parameters.GetValue<object>("SAPBaseViewModelTo"));
            }
        }

        /// <summary>
        /// Delivers the payload that Initialize deferred, and does nothing if none was deferred.
        /// The field is not cleared, so a second call delivers the same object again.
        /// </summary>
        public void NavToNextPage()
        {
            if(_navToNextPageParams == null)
            {
                return;
            }

            NavigationTransParams(_navToNextPageParams);
        }
    }
}
