/*
 * Shows one tab page at a time inside a stack layout, building each page only once. Setting a
 * non-null PageConfig runs UpdateLogic, which either finds the stored child position for the
 * config's Index or builds the page, appends its content and hands it TransParams and
 * WeakViewModel. It then makes only that child visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using Xamarin.Forms;


namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    public class MultiPageAssitantStackLayout : StackLayout
    {
        #region 绑定属性

        public static readonly BindableProperty PageConfigProperty = BindableProperty.Create("PageConfig", typeof(TabPageConfigModel), typeof(MultiPageAssitantStackLayout), null,BindingMode.OneWay, propertyChanged: PageConfigChanged);

        public TabPageConfigModel PageConfig
        {
            set { SetValue(PageConfigProperty, value); }
            get { return (TabPageConfigModel) GetValue(PageConfigProperty); }
        }

        public static readonly BindableProperty WeakViewModelProperty = BindableProperty.Create("WeakViewModel", typeof(WeakReference<SAPCallBackBaseModel>), typeof(MultiPageAssitantStackLayout), null, BindingMode.OneWay);

        public WeakReference<SAPCallBackBaseModel> WeakViewModel
        {
            set { SetValue(WeakViewModelProperty, value); }
            get { return ((WeakReference<SAPCallBackBaseModel>)GetValue(WeakViewModelProperty)); }
        }
        #endregion
        private  static void PageConfigChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null config returns early and leaves the current visibility unchanged.
            if (newValue == null)
            {
                return;
            }
            var me = (TabPageConfigModel)newValue;
            var meta = (MultiPageAssitantStackLayout) bindable;
            meta.UpdateLogic();
        }

        /// <summary>
        /// Maps a config Index to its child's 1-based position in Children. A missing key means
        /// that page has not been built yet.
        /// </summary>
        private Dictionary<int, int> _locIndexDic=new Dictionary<int, int>();

        //刷新逻辑
        private void UpdateLogic()
        {
            var locIndex = -1;
            if (_locIndexDic.ContainsKey(PageConfig.Index))
            {
                locIndex = _locIndexDic[PageConfig.Index];
            }
            if (locIndex==-1)
            {
                var pageInfo = GetAndConfigPageInfo(PageConfig);
                Children.Add(pageInfo.Content);
                // Count is read after Add, so the stored position is 1-based. For example, the
                // second page built gets 2 and is Children[1].
                locIndex = Children.Count;
                _locIndexDic[PageConfig.Index] = locIndex;
                //这里的eventArgs要写通用对象要不然就会有很多哥问题
                if (pageInfo is OAWifiSignFliterPage page)
                {
                    // Parameters are passed only when the page is first built. Later selections of
                    // the same Index skip this step.
                    page.TabTransParams(PageConfig.TransParams,null,WeakViewModel);
                }
                else if (pageInfo is OAWifiSignFilterMonthPage page1)
                {
                    page1.TabTransParams(PageConfig.TransParams, null, WeakViewModel);
                }
            }

            var childCount = Children.Count;
            for (var i = 0; i < childCount; i++)
            {
                // Built pages stay in Children. Selecting an Index again only switches which child
                // is visible.
                Children[i].IsVisible = i + 1 == locIndex;
            }

        }

        private ContentPage GetAndConfigPageInfo(TabPageConfigModel configModel)
        {
            // Matches on a substring of PageName, and the first matching check wins. Any other
            // name returns null.
            if (configModel.PageName.Contains("OAWifiSignFliterPage"))
            {
                return new OAWifiSignFliterPage();
            }
            if (configModel.PageName.Contains("OAWifiSignFilterMonthPage"))
            {
                return new OAWifiSignFilterMonthPage();
            }

            return null;
        }
    }
}
