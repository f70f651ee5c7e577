using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using TORNERIA.Mobile.Business.ViewModels.Designer;
using TORNERIA.Mobile.Business.ViewModels.OA;
using TORNERIA.Mobile.Business.ViewModels.OA.Approval;
using TORNERIA.Mobile.Business.ViewModels.OA.Contact;
using TORNERIA.Mobile.Business.Views.Designer;
using TORNERIA.Mobile.Business.Views.OA;
using TORNERIA.Mobile.Business.Views.OA.Approval;
using TORNERIA.Mobile.Business.Views.OA.Contact;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.Views.MasterData
{
    public class OAMasterDataTabEx : StackLayout
    {
        //配置参数
        public static readonly BindableProperty PageConfigProperty = BindableProperty.Create(
                nameof(PageConfig), typeof(TabPageConfigModel), typeof(OAMasterDataTabEx), null, BindingMode.TwoWay,
                propertyChanged: PageConfigChanged);
        public TabPageConfigModel PageConfig
        {
            get => (TabPageConfigModel)GetValue(PageConfigProperty);
            set => SetValue(PageConfigProperty, value);
        }
        
       
        public static readonly BindableProperty WeakViewModelProperty = BindableProperty.Create(
            nameof(WeakViewModel), typeof(WeakReference<SAPCallBackBaseModel>), typeof(OAMasterDataTabEx), null, BindingMode.TwoWay);

        public WeakReference<SAPCallBackBaseModel> WeakViewModel
        {
            get => (WeakReference<SAPCallBackBaseModel>)GetValue(WeakViewModelProperty);
            set => SetValue(WeakViewModelProperty, value);
        }

        public static readonly BindableProperty UnionRelatListProperty = BindableProperty.Create(
            nameof(UnionRelatList), typeof(IList), typeof(OAMasterDataTabEx), null, BindingMode.TwoWay, propertyChanged: UnionRelatListChanged);
        public IList UnionRelatList
        {
            get => (IList)GetValue(UnionRelatListProperty);
            set => SetValue(UnionRelatListProperty, value);
        }

        public static readonly BindableProperty PageConfigListProperty = BindableProperty.Create(
            nameof(PageConfigList), typeof(IList), typeof(OAMasterDataTabEx), null, BindingMode.TwoWay, propertyChanged: PageConfigListChanged);

        public IList PageConfigList
        {
            get => (IList)GetValue(PageConfigListProperty);
            set => SetValue(PageConfigListProperty, value);
        }

        //NOTE: 初始化流程由ViewModel配置是否延迟刷新
        public bool masterDataTabExDelayRefresh = false;
        private bool isInitailFinished = false;
        
        static void UnionRelatListChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            var myself = (OAMasterDataTabEx)bindable;
            myself.UpdatePageContent();
        }
        
        static void PageConfigListChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            var myself = (OAMasterDataTabEx)bindable;
            myself.loadAllPage();
        }

        static void PageConfigChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            var myself = (OAMasterDataTabEx)bindable;
            myself.updateSinglePage();
        }

        Dictionary<int, int> _locIndexDic = new Dictionary<int, int>();
        
        void UpdatePageContent()
        {
            if (UnionRelatList is List<UnionRelatModel> unionRelats)
            {
                var loc = -1;
                if (_locIndexDic.ContainsKey(PageConfig.Index))
                {
                    loc = _locIndexDic[PageConfig.Index];
                }
                
                if (loc != -1 && loc -1 >= 0 && loc - 1 < this.Children.Count)
                {
#if !A005 && !RELEASE_PROD
                    Debug.WriteLine($"【{GetType().Name}-loc:{loc}】：内置物料ListPage Update开始");
#endif
                    var child = Children[loc - 1] as ContentView;
                    if (child is ContentView contentView)
                    {
                        if (contentView.BindingContext is OABillListPageViewModel billListViewModel)
                        {
                            billListViewModel.UpdateContentWithUnionRelat(unionRelats);
                        }
                    }
                }
            }
        }

        //兼容排序主列表
        Dictionary<int, WeakReference<ContentPage>> weakDic = new Dictionary<int, WeakReference<ContentPage>>();
        Dictionary<int, ContentPage> _pageDic = new Dictionary<int, ContentPage>();
        
        void loadAllPage()
        {
            if(PageConfigList == null){
                return;
            }
            if(PageConfigList.Count == 0){
                return;
            }
            if (isInitailFinished){
                return;
            }
            foreach (object obj in PageConfigList)
            {
                var pageConfig = obj as  TabPageConfigModel;
                if (pageConfig != null)
                {
                    ContentPage cPage = null;
                    try
                    {
                        cPage =  GetAndConfigPageInfo(pageConfig);
                    }
                    catch (Exception e)
                    {
                        
#if !A005 && !RELEASE_PROD
                        Debug.WriteLine($"【{GetType().Name}-{pageConfig.Index}】：反射解析实例化page异常，原因：{e.Message}");
#endif
                    }

                    if (cPage != null)
                    {
                        if (cPage.Content != null)
                        {
                            cPage.Content.IsVisible = false;
                            this.Children.Add(cPage.Content);
                            _locIndexDic[pageConfig.Index] = this.Children.Count;
                            weakDic[pageConfig.Index] =  new WeakReference<ContentPage>(cPage);
                            _pageDic[pageConfig.Index] = cPage;
#if !A005 && !RELEASE_PROD
                            Debug.WriteLine($"【{GetType().Name}-{pageConfig.Index}】：添加page成功");
#endif
                        }
                        else
                        {
#if !A005 && !RELEASE_PROD
                            Debug.WriteLine($"【{GetType().Name}-{pageConfig.Index}】：添加page的Content异常，原因Content为空");
#endif    
                        }
                        
                    }
                }
            }
            isInitailFinished = true;
        }

        void updateSinglePage()
        {
            if (!isInitailFinished)
            {
                return;
            }
            var loc = -1;
            if (_locIndexDic.ContainsKey(PageConfig.Index))
            {
                loc = _locIndexDic[PageConfig.Index];
            }

            var zIndex = this.Children.Count;
            for (var i = 0; i < zIndex; i++)
            {
                var child = Children[i];
                if (i+1 == loc)
                {
                    ContentPage cPage = null;
                    bool isGetTarget = weakDic[PageConfig.Index].TryGetTarget(out cPage);
                    if (cPage!=null)
                    {
                        updateCpageInfo(cPage);
                    }
                }
                child.IsVisible = (i+1) == loc;
            }
        }
        
        void UpdateLogic(int assignIndex = -1,bool isInsert = false)
        {
            //NOTE：业务需求,临时处理Tab栈逻辑
            var loc = -1;
            if (assignIndex == -1)
            {
                assignIndex = PageConfig.Index;
            }
            if (_locIndexDic.ContainsKey(assignIndex))
            {
                loc = _locIndexDic[assignIndex];
            }
            //NOTE: Tab栈不存在当前pageConfig的BillType时，添加至最后
            if (loc == -1)
            {
                ContentPage cPage = null;
                try
                {
                    cPage =  GetAndConfigPageInfo(PageConfig);
                }
                catch (Exception e)
                {
                    
#if !A005 && !RELEASE_PROD
                    Debug.WriteLine($"【{GetType().Name}-{PageConfig.Index}】：反射解析实例化page异常，原因：{e.Message}");
#endif
                }
                if (cPage == null)
                {
                    return;
                }
                else
                {
                    if (cPage.Content == null)
                    {
                        return;
                    }
                    if (cPage is OADesignTabPage page)
                    {
                        page.SetContentStatckBindingContext();   
                    }

                    if (isInsert)
                    {
                        cPage.Content.IsVisible = false;
                        this.Children.Insert(0, cPage.Content);
                    }
                    else
                    {
                        this.Children.Add(cPage.Content);
                    }
                 
                    loc = this.Children.Count;
                    _locIndexDic[assignIndex] = loc;
#if !A005 && !RELEASE_PROD
                    Debug.WriteLine($"【{GetType().Name}-{PageConfig.Index}】：添加page成功");
#endif
                    updateCpageInfo(cPage);
                    if (isInsert)
                    {
                        return;
                    }
                }
            }

            var zIndex = this.Children.Count;
            for (var i = 0; i < zIndex; i++)
            {
                var child = Children[i];
                
                child.IsVisible = (i+1) == loc;
            }
        }
        
        void updateConentWithBindContext(View cview)
        {
           if (cview.BindingContext is OABillListPageViewModel){
               return;
           }

           if (cview.BindingContext is OAAbsoluteApprovePageViewModel absoluteApprove)
           {
               var listPage = cview.FindByName<ContentView>("ListPageName");
               if (listPage != null)
               {
                   listPage.BindingContext = absoluteApprove;
               }

               if (this.WeakViewModel != null)
               {
                   absoluteApprove.weakViewModel = this.WeakViewModel;
               }
               absoluteApprove.TabTransParams(this.PageConfig.TransParams);
               return;
           }
        }

        void updateCpageInfo(ContentPage cpage)
        { 
            if (cpage is OABillListPage billListPage)
            {
               
                billListPage.TabTransParams(this.PageConfig.TransParams, navService: null,this.WeakViewModel);
                return;
            }

            if (cpage is OAMasterSharePage masterSharePage)
            {
                masterSharePage.TabTransParams(this.PageConfig.TransParams, navService: null,this.WeakViewModel);
                return;
            }
            if (cpage is OAContactListPage oAContactListPage)
            {
                oAContactListPage.TabTransParams(this.PageConfig.TransParams, navService: null, this.WeakViewModel);
                return;
            }
            if (cpage is OADesignListPage designListPage)
            {
                designListPage.TabTransParams(this.PageConfig.TransParams, navService: null, this.WeakViewModel);
                return;
            }
            if (cpage is OADesignEditPage designEditPage)
            {
                designEditPage.TabTransParams(this.PageConfig.TransParams, navService: null, this.WeakViewModel);
                return;
            }
            if (cpage is OADesignTabPage designTabPage)
            {
                designTabPage.TabTransParams(this.PageConfig.TransParams, navService: null, this.WeakViewModel);
                return;
            }
            if (cpage is OAAbsoluteApprovePage oaAbsoluteApprovePage)
            {
                oaAbsoluteApprovePage.TabTransParams(this.PageConfig.TransParams, navService: null, this.WeakViewModel);
                return;
            }
#if !A005 && !RELEASE_PROD
            Debug.WriteLine($"【{GetType().Name}-{PageConfig.Index}】：显示Page失败，原因：service解析page类型出错，暂不支持当前page类型");
#endif
        }

        ContentPage GetAndConfigPageInfo(TabPageConfigModel configModel)
        {
            if ((configModel.PageName ?? "").Contains(nameof(OABillListPage)))
            {
                return new OABillListPage();
            }

            if ((configModel.PageName ?? "").Contains(nameof(OAMasterSharePage)))
            {
                return new OAMasterSharePage();
            }

            if ((configModel.PageName ?? "").Contains(nameof(OAContactListPage)))
            {
                return new OAContactListPage();
            }
            
            if ((configModel.PageName ?? "").Contains(nameof(OADesignEditPage)))
            {
                return new OADesignEditPage();
            }
            if ((configModel.PageName ?? "").Contains(nameof(OADesignListPage)))
            {
                return new OADesignListPage();
            }
            if ((configModel.PageName ?? "").Contains(nameof(OADesignTabPage)))
            {
                return new OADesignTabPage();
            }
            if ((configModel.PageName ?? "").Contains(nameof(OAAbsoluteApprovePage)))
            {
                return new OAAbsoluteApprovePage();
            }

           return null;
        }
        
    }
}
