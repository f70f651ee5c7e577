/*
 * Builds the address-list tab's rows from the companies the user is logged into, and opens the
 * matching page when a row is tapped. The rows are built in the constructor and again on every tab
 * tap. On a later appearance they are rebuilt only after the add-company page was opened, which
 * the isCanReload flag records. Each load builds a new list of company cells followed by a spacer,
 * then replaces ItemDataSource in one assignment. Taps arrive through SelectItemCommand and branch
 * on the cell type.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Prism.Navigation;
using Prism.Events;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Models.Enums;
using System.IO;
using TORNERIA.Mobile.Core.Resource;


namespace TORNERIA.Mobile.ViewModels.AddressList
{
    public class AddressListHomePageViewModel : SAPTabNavBaseModel
    {

        /// <summary>
        /// Set only before navigating to the company list, so the next appearance reloads once and
        /// then clears it.
        /// </summary>
        bool isCanReload = false;

        public AddressListHomePageViewModel(INavigationService navigationService, IEventAggregator eventAggregator) : base(navigationService, eventAggregator)
        {
            ConfigItemDataSource();

            this.Title = AppResource.AddressList;
        }

        public override void ViewWillAppear(object parameters)
        {
            if (isCanReload == false)
            {
                return;
            }
            // Cleared before loading, so later appearances skip the reload until another
            // add-company navigation sets it again.
            this.isCanReload = false;
            this.ConfigItemDataSource();
        }

        public void PageWillShowFromTabTapped()
        {
            this.ConfigItemDataSource();
        }

        /// <summary>
        /// Runs as async void, so callers do not wait for it, and the list appears only after the
        /// company query returns. With three companies, index 0 gets IsFirstCell, index 2 gets
        /// IsLastCell, and the result holds four items including the spacer. A single company gets
        /// both flags. A null company list leaves only the spacer.
        /// </summary>
        private async void ConfigItemDataSource()
        {
            List<SAPGroupListBaseModel> contentArray = new List<SAPGroupListBaseModel>();

            //获取登录公司
            List<CompanyModel> loginedCompany = await CompanyService.GetAllLoginedCompanyAsync();
            if (loginedCompany != null)
            {
                //已登录的公司
                int count = loginedCompany.Count;
                for (int i = 0; i < count; i++)
                {
                    CompanyModel model = loginedCompany[i];

                    CompanyOfAddressListModel companyOfModel = new CompanyOfAddressListModel();
                    companyOfModel.CompanyID = model.ID;
                    companyOfModel.CompanyName = model.Name;
                    companyOfModel.CompanyUrl = model.IconUrl;
                    companyOfModel.CompanyUrl = @"contact_home_companydefault.png";
                    // A company without a LoginUser is treated as not a super user.
                    companyOfModel.SuperUser = model.LoginUser != null ? model.LoginUser.SuperUser : false;
                    companyOfModel.CellType = AddressListCellTypeEnum.CompanyCell;
                    companyOfModel.TemplateName = "addressListCompanyCell";
                    if (i == 0)
                    {
                        companyOfModel.IsFirstCell = true;
                    }
                    if (i == (count - 1))
                    {
                        companyOfModel.IsLastCell = true;
                    }
                    contentArray.Add(companyOfModel);
                }
            }
            //分割线
            SAPGroupListBaseModel emptyItem1 = new SAPGroupListBaseModel(@"emptyCellTemplate", 20);
            contentArray.Add(emptyItem1);
            // The list is built locally and assigned once, so the bound view receives a complete
            // new list instead of watching it fill item by item.
            this.ItemDataSource = contentArray;
        }

        #region Commands--------------------

        List<SAPGroupListBaseModel> _listItem;
        public List<SAPGroupListBaseModel> ItemDataSource
        {
            get
            {
                return _listItem;
            }

            set
            {
                SetProperty(ref _listItem, value);
            }
        }

        public Command SelectItemCommand
        {
            get
            {
                // A new Command wrapping TableViewSelected is created on every read of this
                // property.
                return new Command(TableViewSelected);
            }
        }

        async void TableViewSelected(object item)
        {
            if (item is AddressListHomeModel model)
            {
                switch (model.CellType)
                {
                    case AddressListCellTypeEnum.AddCompanyCell:
                        // Opening the company list may change the logged-in companies, so this
                        // marks that returning to the tab must reload.
                        this.isCanReload = true;
                        this.AsyncTabPageNavigatonTo("CompanyListPage", "", false, null);
                        break;

                    //公司
                    case AddressListCellTypeEnum.CompanyCell:

                       // Loads the full company record by the ID stored in the cell before passing
                       // it to the structure page.
                       CompanyModel companyModel = await  CompanyService.GetCompanyAsync((model as CompanyOfAddressListModel).CompanyID);
                        this.AsyncTabPageNavigatonTo("CompanyStructPage", companyModel, false, null);
                        break;

                    // 测试
                    case AddressListCellTypeEnum.TestCell:
                        string path = "/data/user/0/com.torneria.xamarin/files/.local/share/Database/torneria.db3";
                        String newExBase = System.Environment.SystemDirectory;
                        string copyPath = "/storage/emulated/0/torneria.db3";
                        // Copies the local database file to each target and overwrites any
                        // existing copy, since the overwrite argument is true.
                        File.Copy(path, copyPath, true);
                        copyPath = newExBase + "/torneria.db3";
                        File.Copy(path, copyPath, true);

                        break;
                }
            }
        }
        #endregion
    }
}
