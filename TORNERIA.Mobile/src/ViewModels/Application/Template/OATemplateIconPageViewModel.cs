/*
 * Lets the user pick a template icon from the company's icon set and returns the chosen icon's
 * path to the previous page. Navigation passes either a company or the currently selected icon
 * path; the preview size is worked out from the screen size, and the icon list then loads.
 * Selecting a cell updates the preview URL and the selected flags. The confirm button goes back
 * with the stored path, not the full URL.
 */
using System;
using System.Collections.Generic;
using Prism.Commands;
using Prism.Navigation;
using TORNERIA.EntityModel.Config;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.Template
{
    public class OATemplateIconPageViewModel : SAPCallBackBaseModel
    {
        private CompanyModel _companyModel;
        private List<CommonTitleContentModel> _itemSource;
        /// <summary>
        /// Relative icon path of the current choice; empty means no icon is selected.
        /// </summary>
        private string _selIconName = "";
        /// <summary>
        /// Placeholder image shown until the icon request sets a preview address.
        /// </summary>
        private string _iconName = "icon_synergy_code_default.png";
        private int _iconWidth = 100;
        public OATemplateIconPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        public override void NavigationTransParams(object parameters)
        {

            // Only one of company or icon path arrives per navigation; when no company is passed,
            // the request below loads the last selected company.
            if (parameters is CompanyModel compModel)
            {
                _companyModel = compModel;
            }
            else if (parameters is string selIconName)
            {
                _selIconName = selIconName;
            }
            var deviceWidth = EnvironmentService.DeviceWidth - 10;
            // Preview side is the smaller of width minus 10 and height minus 288 (44, 20 and the
            // 224-high action view). On a 375 by 667 screen that is min(365, 379) = 365.
            var deviceHeight = EnvironmentService.DeviceHeight - 44 - 20 - 224;//acttionView的高度固定为224
            IconWidth = Math.Min(deviceWidth, deviceHeight);
            StartWebRequest();
        }

        private async void StartWebRequest()
        {
            if (_companyModel == null)
            {
                _companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
            }
            // Without a company there is no request, and the preview keeps the placeholder image.
            if (_companyModel == null)
            {
                return;
            }
            var rspModel = await OAService.GetAllIconAsync(_companyModel);
            // The list is replaced only for a zero code with at least one result; otherwise the
            // previous list stays.
            if (rspModel.Code == 0 && rspModel.Result != null && rspModel.Result.Count > 0)
            {
                var iconModels = new List<CommonTitleContentModel>();
                foreach (var iModel in rspModel.Result)
                {
                    // Skips empty paths, SVG files and entries containing "url:"; the rest become
                    // cells.
                    if (!string.IsNullOrEmpty(iModel.IconUrl) && !iModel.IconUrl.EndsWith(".svg") && !iModel.IconUrl.Contains("url:"))
                    {
                        var cmModel = new CommonTitleContentModel
                        {
                            Content = URLCategory.URLAddress(iModel.IconUrl, _companyModel),
                            Title = iModel.IconUrl,
                            IsSelected = _selIconName == iModel.IconUrl
                        };
                        iconModels.Add(cmModel);
                    }

                }
                ItemSource = iconModels;
            }
            // The preview is set from the stored path even when the list was not updated; a null
            // path gives a null preview.
            IconName = _selIconName == null ? null : URLCategory.URLAddress(_selIconName, _companyModel);
        }

        public string IconName
        {
            get => _iconName;
            set => SetProperty(ref _iconName, value);
        }
        public int IconWidth
        {
            get => _iconWidth;
            set => SetProperty(ref _iconWidth, value);
        }
        public List<CommonTitleContentModel> ItemSource
        {
            get => _itemSource;
            set => SetProperty(ref _itemSource, value);
        }
        #region 控件属性 有用到数据绑定
        public Command IconCellCommand => new Command(t =>
        {
            if (t is CommonTitleContentModel cModel)
            {
                UpdateChoosedIcon(cModel);
            }
        });

        private void UpdateChoosedIcon(CommonTitleContentModel cModel)
        {
            // The preview and all selected flags follow the tapped cell, so only the cell whose
            // path matches is marked as selected.
            _selIconName = cModel.Title;
            IconName = cModel.Content;
            foreach (var item in ItemSource)
            {
                item.IsSelected = item.Title == _selIconName;
            }
        }
        public Command NavRightBtnCommand => new Command(async t =>
        {
            // Returns the relative path, which is an empty string if nothing was chosen.
            await AsyncGoBack(_selIconName);
        });
        #endregion
    }
}
