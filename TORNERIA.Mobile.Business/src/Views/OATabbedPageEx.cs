/*
 * A top-tabbed page that builds its tabs from the list of TabPageConfigModel items assigned to
 * PageContentArray. The first non-null assignment styles the tab bar, then creates each tab page
 * from its type name. Each page is wrapped in a NavigationPage if the item asks for one, and given
 * its title and icon. It then receives the item's TransParams if it is one of three known page
 * types.
 */
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Business.Views.Designer;
using TORNERIA.Mobile.Business.Views.OA.Approval;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.Views
{
  
    public class OATabbedPageEx : Naxam.Controls.Forms.TopTabbedPage
    {
        public static readonly BindableProperty PageContentArrayProperty =
            BindableProperty.Create(propertyName: "PageContentArray", 
                returnType: typeof(List<TabPageConfigModel>),
                declaringType: typeof(OATabbedPageEx), 
                defaultValue: null, 
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null, 
                propertyChanged: PageArrayChanged);

        /// <summary>
        /// Set on the first build so tabs are created only once; later assignments of
        /// PageContentArray leave Children unchanged.
        /// </summary>
        private bool _isConfig;

        public List<TabPageConfigModel> PageContentArray
        {
            get => (List<TabPageConfigModel>) GetValue(PageContentArrayProperty);
            set => SetValue(PageContentArrayProperty, value);
        }

        private static void PageArrayChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null list is ignored without setting _isConfig, so a later non-null list still
            // builds the tabs.
            if (newValue==null)
            {
                return;
            }
            var page = (OATabbedPageEx) bindable;
            page.ConfigPageInfo();
        }

        private void ConfigPageInfo()
        {
            if (_isConfig)
            {
                return;
            }

            _isConfig = true;
            SelectedTabColor = Color.Blue;
            UnselectedTabColor = Color.Black;
            if (Device.RuntimePlatform == Device.iOS)
            {
                BarTextColor = Color.Blue;
            }
            
            BarBackgroundColor = Color.Transparent;
            BarIndicatorColor = Color.Blue;
            foreach (var item in PageContentArray)
            {
                // Type.GetType throws if the name can't be resolved; the match is
                // case-insensitive. The type needs a public parameterless constructor and must be
                // a Page, or the cast below throws.
                var pageObj = Activator.CreateInstance(Type.GetType(item.PageName, true, true));
                if (item.IsNavigation)
                {
                    // The tab shows the wrapper, so the title and icon go on the NavigationPage
                    // rather than the inner page.
                    NavigationPage navPage = new NavigationPage((Page) pageObj);

                    navPage.IconImageSource = (ImageSource) item.IconName;
                    navPage.Title = item.Title;
                   
                    this.Children.Add(navPage);
                }
                else
                {
                    Page page = (Page) pageObj;
                    page.Title = item.Title;
                    page.IconImageSource = (ImageSource) item.IconName;
                    this.Children.Add(page);
                }

                // These type checks run on the inner page, even when it is wrapped, and after it
                // has been added as a tab.
                var OAproductList = pageObj as OASubTabPage;
                if (OAproductList != null)
                {
                    // TransParams is cast to OAListParamsModel, so any non-null value of another
                    // type throws here.
                    OAproductList.PageParams = item.TransParams==null?null:(OAListParamsModel)item.TransParams;

                }   
                var OAproductFormList = pageObj as OADesignEditPage;
                if (OAproductFormList != null)
                {
                    // The design pages take TransParams as it is and handle it in
                    // InitWithTabParams.
                    OAproductFormList.InitWithTabParams(item.TransParams);

                }

                var OASupplierOrderList = pageObj as OADesignListPage;
                if (OASupplierOrderList != null)
                {
                    OASupplierOrderList.InitWithTabParams(item.TransParams);

                }
            
            }
        }
    }
}
