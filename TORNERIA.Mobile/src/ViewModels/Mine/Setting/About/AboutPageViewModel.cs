/*
 * Builds the About screen's one-row list and a version caption, and opens a web page when that row
 * is tapped. NavigationTransParams fills ContentArray and CurVersionStr, and both raise change
 * notification through SetProperty so bound views refresh. SelectItemCommand casts the tapped item
 * and passes it to HandleCellItemAction, which switches on the row's Index to choose a
 * destination.
 */
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.Base;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Enums;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Essentials;
using TORNERIA.Mobile.Core.Models.MobileDesign;

namespace TORNERIA.Mobile.ViewModels.Mine.Setting.About
{
    /// <summary>
    /// 关于ViewModel
    /// </summary>
    public class AboutPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Backing field for ContentArray; it stays null until NavigationTransParams runs.
        /// </summary>
        private List<CommonTitleContentModel> _contentArray;

        public AboutPageViewModel(INavigationService navigationService)
           : base(navigationService)
        {
        }
        /// <summary>
        /// The parameters argument is ignored. Each call builds a new list and assigns it to the
        /// property, so bindings receive a new instance rather than a changed one.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            List<CommonTitleContentModel> list = new List<CommonTitleContentModel>();
            CommonTitleContentModel viewResumeModel = new CommonTitleContentModel()
            {
                Title = AppResource.CompanyProfile,
                Index = (int)AboutPageCellTypeEnum.CompanyProfile
            };
            list.Add(viewResumeModel);

            // Marks the first and last rows for styling. With the single row here, i = 0 makes
            // both IsFirstCell and IsLastCell true.
            int cellsCount = list.Count;
            for (int i = 0; i < cellsCount; i++)
            {
                CommonTitleContentModel curModel = list[i];
                curModel.IsFirstCell = i == 0;
                curModel.IsLastCell = (i + 1) == cellsCount;
            }

            this.ContentArray = list;

            // Joins the localized label, a full-width colon and the app version from
            // Xamarin.Essentials AppInfo.
            this.CurVersionStr = AppResource.CurrentVersion + "：" + AppInfo.VersionString;
        }

        #region ===================================== Get/Set ==============================
        /// <summary>
        /// 内容Array
        /// </summary>
        public List<CommonTitleContentModel> ContentArray
        {
            get { return _contentArray; }
            set { SetProperty(ref _contentArray, value); }
        }


        /// <summary>
        /// 版本说明
        /// </summary>
        private string _curVersionStr;
        public string CurVersionStr
        {
            get { return _curVersionStr; }
            set { SetProperty(ref _curVersionStr, value); }
        }
        #endregion

        #region ================================== Command ========================
        /// <summary>
        /// cell选择事件
        /// </summary>
        public Command SelectItemCommand => new Command((object t) =>
        {
            // The as-cast yields null for any parameter that is not a CommonTitleContentModel, so
            // such taps do nothing.
            var cellModel = t as CommonTitleContentModel;
            if (cellModel != null)
            {
                this.HandleCellItemAction(cellModel);
            }
        });
        #endregion

        #region ================ Tools ========================
        /// <summary>
        /// 处理cell的行为拦截
        /// </summary>
        private async void HandleCellItemAction(CommonTitleContentModel cellModel)
        {
            // Index holds the enum value as an int and is cast back here. Any value other than
            // CompanyProfile reaches default and does nothing.
            AboutPageCellTypeEnum cellTypeEnum = (AboutPageCellTypeEnum)cellModel.Index;
            switch (cellTypeEnum)
            {
                case AboutPageCellTypeEnum.CompanyProfile:
                    //跳转企业简介
                    UrlPageTransModel urlPageTransModel = new UrlPageTransModel()
                    {
                        URL = "https://portal.example:6098/about.html",
                        Title = AppResource.CompanyProfile
                    };
                    // Because the method is async void, the command returns before this navigation
                    // finishes.
                    await AsyncNavigatonTo("OADesignURLPage", urlPageTransModel);
                    break;
                default:
                    break;
            }
        }
        #endregion
    }

}
