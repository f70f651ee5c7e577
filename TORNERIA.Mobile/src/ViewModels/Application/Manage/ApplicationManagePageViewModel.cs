/*
 * Lets the user remove modules from their home layout and then save the result. The incoming
 * layout is copied without its final entry into ContentArray. Deletions change only this local
 * list. The confirm button saves the list for the current company and returns it to the previous
 * page.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Prism.Commands;
using Prism.Navigation;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.Config;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.Manage
{
    public class ApplicationManagePageViewModel : SAPCallBackBaseModel
    {
        #region 变量和初始化方法

        private CompanyModel _companyModel;
        public ApplicationManagePageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }
        public override void NavigationTransParams(object parameters)
        {
            if (parameters is ObservableCollection<MobileMoudleItemModel> layoutModels)
            {
                var newModel = new ObservableCollection<MobileMoudleItemModel>();
                // Copies every entry except the last: four incoming items give indices 0 to 2. For
                // an empty collection count is -1 and nothing is copied.
                for (int count = layoutModels.Count - 1, i = 0; i < count; i++)
                {
                    var itemModel = layoutModels[i];
                    newModel.Add(itemModel);
                }
                ContentArray = newModel;
            }
        }
        #endregion

        #region UI绑定属性
    
        private ObservableCollection<MobileMoudleItemModel> _contentArray;

        public ObservableCollection<MobileMoudleItemModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }

        public Command NavRightBtnCommand => new Command(t =>
        {
            confirmBtnAction();
        });
        #region 移除按钮上的命令

        public Command DelCommand => new Command(t =>
        {
            if (t is MobileMoudleItemModel item)
            {
                deleteBtnAction(item);
            }
        });

        #endregion
        #endregion
        #region 功能操作

        private async void confirmBtnAction()
        {
            // With no list loaded, the page goes back with null and saves nothing.
            if (ContentArray == null)
            {
                await AsyncGoBack(ContentArray);
                return;
            }

            if (_companyModel == null)
            {
                _companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
            }

            // If no company can be resolved the page stays open and nothing is saved.
            if (_companyModel == null)
            {
                return;
            }

            var isSuccess = await ApplicationService.SaveUserLayout(_companyModel, ContentArray.ToList());

            // The page closes with the edited list only after the server accepts it; a failed save
            // leaves the user on the page.
            if (isSuccess)
            {
                await AsyncGoBack(ContentArray);
            }
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        private void deleteBtnAction(MobileMoudleItemModel omtModel)
        {
            // Removes the item only from the local list; the server is not changed until the
            // confirm button saves it.
            ContentArray.Remove(omtModel);
        }
        #endregion
    }
}
