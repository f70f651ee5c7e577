/*
 * Reads the device's phone contacts, lists them grouped by the first letter of each name's pinyin,
 * and lets the user pick one to prefill an add page. NavigationTransParams stores which page
 * opened this one and starts the load, and QueryPhoneContacts keeps the full list in
 * _oriContactList. BlurDataWithInfo rebuilds the shared _contentArray from that list for a given
 * search text, and PerformSearchCommand calls it again with each new search. SelectItemCommand
 * uses comePageName to choose between the customer and contact add pages.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Plugin.ContactService.Shared;
using Prism.Navigation;
using TORNERIA.DataUtils.Helper;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using Xamarin.Forms;


namespace TORNERIA.Mobile.Business.ViewModels.OA.Customer
{
    public class OAPhoneContactsPageViewModel:SAPCallBackBaseModel
    {
		/// <summary>
		/// The same collection instance is cleared and refilled on every search; ItemSource hands
		/// it out directly.
		/// </summary>
		readonly ObservableCollection<SAPGroupArrayModel> _contentArray = new ObservableCollection<SAPGroupArrayModel>();
		private IList<Plugin.ContactService.Shared.Contact> _oriContactList;

        /// <summary>
        /// "Customer" or "Contact" selects the add page SelectItemCommand navigates to; any other
        /// value leads nowhere.
        /// </summary>
        string comePageName = "";

		public OAPhoneContactsPageViewModel(INavigationService navigationService): base(navigationService)
        {

        }

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is string paramsModel)
            {
                comePageName = paramsModel;
            }

            this.Title = AppResource.InputPhoneContact;
            QueryPhoneContacts();
        }

        async void QueryPhoneContacts() 
        {
            ToastHelper.ShowLoading(AppResource.Reading);
            var contacts = await Plugin.ContactService.CrossContactService.Current.GetContactListAsync();
            // With no list returned, only the loading indicator is hidden and nothing is shown.
            if (contacts == null)
            {
                ToastHelper.HideLoading();
                return;
            }

            _oriContactList = contacts;
            BlurDataWithInfo("");
            ToastHelper.HideLoading();
        }

        void BlurDataWithInfo(string blurStr) 
        {
			//每次重新计算的时候 先清空 要不然数据会有问题
			_contentArray.Clear();

			Dictionary<string, List<AddressListUserModel>> tempSectionDict = new Dictionary<string, List<AddressListUserModel>>();

			foreach (Plugin.ContactService.Shared.Contact item in _oriContactList)
			{
				// 符合筛选条件的

				if (String.IsNullOrEmpty(blurStr) ||item.Name.Contains(blurStr)||item.Number.Contains(blurStr)) 
				{
					// The group key is the first character of the pinyin result, so every contact
					// falls into a one-letter section.
					string firstPYStr = PinYinHelper.GetFirstPinYin(item.Name)
;					if (firstPYStr.Length > 1)
                    {
						firstPYStr = firstPYStr.Substring(0, 1);
                    }

					if (!tempSectionDict.ContainsKey(firstPYStr)) 
					{
						List < AddressListUserModel > addressListDetailItems = new List<AddressListUserModel>();
						tempSectionDict[firstPYStr] = addressListDetailItems;
					}

					List<AddressListUserModel> userModels = tempSectionDict[firstPYStr];
					AddressListUserModel userModel = new AddressListUserModel()
					{ 
						UserName = item.Name,
						PinYin = firstPYStr,
						DeptInfo = item.Number,
						IconUrl = "icon_user_default.png"

					};

					userModels.Add(userModel);

				}
			}

			//数据组装 sectionArray
			foreach (var item in tempSectionDict.Keys)
			{
				SAPGroupArrayModel arrayModel = new SAPGroupArrayModel
				{
					GroupTitle = item
				};
				List<AddressListUserModel> items = tempSectionDict[item];
				var arrayCount = items.Count;

				for (int i = 0; i < arrayCount; i++)
				{
					AddressListUserModel model = items[i];
					if (i == 0) 
					{
						model.IsFirstCell = true;
					}
					if ((i + 1) == arrayCount)
					{
						model.IsLastCell = true;
					}
					arrayModel.Add(model);
				}
				_contentArray.Add(arrayModel);
			}

			// The setter ignores the value and only raises PropertyChanged, so the view rebinds to
			// the refilled collection.
			this.ItemSource = null;
		}

        public ObservableCollection<SAPGroupArrayModel> ItemSource
        {
            get { return _contentArray; }

            set
            {
                base.RaisePropertyChanged(nameof(ItemSource));
            }
        }

        public Command SelectItemCommand => new Command(async (t) =>
        {
        
			if (t is AddressListUserModel contactModel)
			{
				// Passes the chosen name and number on, and the add page copies only the non-empty
				// ones.
				OAAddCustomerTransParamsModel paramsModel = new OAAddCustomerTransParamsModel()
				{
					UserName = contactModel.UserName,
					PhoneNum = contactModel.DeptInfo
				};


				if (comePageName == "Customer")
				{
					await AsyncNavigatonTo("OAManualAddCustomerPage", paramsModel, false, false, true, (t0) => { });
				}
				else if (comePageName == "Contact")
				{
                    await AsyncNavigatonTo("OAManualAddContactPage", paramsModel, false, false, true, (t0) => { });
				}


			}
		});

		public Command PerformSearchCommand => new Command((t) => 
        {
			if (t is string blurStr)
			{
				BlurDataWithInfo(blurStr);

			}

			// A cleared search (null) shows every contact again.
			if (t == null) 
			{
				BlurDataWithInfo("");

			}
		
		
		
		});


    }
}
