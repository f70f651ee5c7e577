/*
 * Adds or edits a contact by reusing the customer add page's flow and overriding the
 * contact-specific steps. The constructor sets the form ID and table names that the base posts
 * under. Data moves through _contactModel: it is created empty, can be prefilled from a passed
 * name and phone number, or is replaced by the first row of the main table when existing data is
 * loaded. When saving, it is turned back into a dictionary row for the main table.
 */
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using Prism.Common;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.DataUtils.Helper;
using TORNERIA.Mobile.Business.ViewModels.OA.Customer;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Message;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.OA;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Contact
{
    public class OAManualAddContactPageViewModel:OAManualAddCustomerPageViewModel
    {
        private OAAddContactModel _contactModel;
        
        public OAManualAddContactPageViewModel(INavigationService navigationService, OADatePickerService datePickerService, IDialogService dialogService) : base(navigationService, datePickerService, dialogService)
        {
            //表头 T_OCPR  表身 2 个 T_OCPR1  T_OCPR2
            PostFormID = "21020";
            // Attachments are posted under T_OCPR2, and the main record under T_OCPR.
            AttachmentTableName = "T_OCPR2";
            MainTableName = "T_OCPR";
        }

		protected override void ConfigInitInfo()
		{
			this.Title = AppResource.Add + AppResource.Contact;
			// Starts with an empty contact, which the fill steps below then fill in or replace.
			_contactModel = new OAAddContactModel();
		}

		protected override void FilledInfoWithModel(OAAddCustomerTransParamsModel paramsModel)
		{
			// Only non-empty values are copied, so a missing name or number leaves the field
			// unchanged.
			if (!string.IsNullOrEmpty(paramsModel.UserName))
			{
				_contactModel.Name = paramsModel.UserName;
			}

			if (!string.IsNullOrEmpty(paramsModel.PhoneNum))
			{
				_contactModel.Cellolar = paramsModel.PhoneNum;
			}
		}

		protected override List<object> GetPageSpeicalLayout()
		{
			var resultList = new List<object>();

			// The cells appear in this order; each is built from its enum type and bound to the
			// page's CellTappedCommand.
			List<OAAddCustomerCellTypeEnum> oriLocalList = new List<OAAddCustomerCellTypeEnum>
			{
				OAAddCustomerCellTypeEnum.manualContactDepart,
				OAAddCustomerCellTypeEnum.manualContactPosition,
				OAAddCustomerCellTypeEnum.manualContactPhone,
				OAAddCustomerCellTypeEnum.manualContactEmail,
				OAAddCustomerCellTypeEnum.manualContactGenderProperty,

				OAAddCustomerCellTypeEnum.manualCustomerCompany,
				OAAddCustomerCellTypeEnum.manualCustomerLocationProperty,
				OAAddCustomerCellTypeEnum.manualCustomerSendRelation,
				OAAddCustomerCellTypeEnum.manualCustomerBussinessProperty,
				OAAddCustomerCellTypeEnum.manualCustomerTelephone,
				OAAddCustomerCellTypeEnum.manualContactTelephone,
				OAAddCustomerCellTypeEnum.manualContactFax,
				OAAddCustomerCellTypeEnum.manualContactAddress,
				OAAddCustomerCellTypeEnum.manualContactBirthday,
				OAAddCustomerCellTypeEnum.manualCustomerRemark
			};

			foreach (var item in oriLocalList)
			{
				var addCustomerCellModel = OAAddCustomerCellModel.GetCellModeWithType(item, "BindingContext.CellTappedCommand");
				addCustomerCellModel.TemplateName = "OAAddContactCell";
                resultList.Add(addCustomerCellModel);
			}
			return resultList;
		}

        /// <summary>
        /// 当前联系人信息
        /// </summary>
        /// <value>The contact model.</value>
		public OAAddContactModel ContactModel
		{
			get => _contactModel;
		}

		protected override void ChooseGenderAction()
		{
			var config = new ActionSheetConfig();

			// The model stores the codes "M" and "F", and UpdateGenderInfo sets the matching
			// display name.
			config.Add(AppResource.Male, () => { UpdateGenderInfo("M"); });
			config.Add(AppResource.Female, () => { UpdateGenderInfo("F"); });

			config.SetCancel(AppResource.Cancel);

			UserDialogs.Instance.ActionSheet(config);

		}

		protected override void FillOriDataOfMainTable(Dictionary<string, List<Dictionary<string, object>>> dataSource)
        {
			if (dataSource.ContainsKey(this.MainTableName))
            {
				var mainTableInfo = dataSource[this.MainTableName];
				if (mainTableInfo != null && mainTableInfo.Count > 0)
                {
					var baseItem = mainTableInfo.FirstOrDefault();
					// The raw row is kept as well as the typed model, and the contact is rebuilt
					// from it through a JSON round trip.
					this._oriCustomerFieldDataSource = baseItem;
					this._contactModel = JsonHelper.Deserialize<OAAddContactModel>(JsonHelper.Serialize(baseItem));
					// Any gender other than "M", including empty, is shown as Female.
					if(_contactModel.Gender=="M")
                    {
						_contactModel.GenderName = AppResource.Male;
                    }
                    else
                    {
						_contactModel.GenderName = AppResource.Female;
                    }
                }
            }
        }

		protected override Dictionary<string, List<Dictionary<string, object>>> GetPostMainTableInfo()
		{
			/// 这里表头是一个模型对象转化为字典即可
			var tableDict = new Dictionary<string, List<Dictionary<string, object>>>();

			var postMainArray = new List<Dictionary<string, object>>();

			var item = this.ChangeObjectToDictionary(_contactModel);

			// Merges the customer field data into the posted row.
			JoinCustomerFieldData(item);

			// When existing data is being edited, the row is marked "U" so the save updates it.
			if (this.remberDataSource != null)
			{
				//最新的数据值
				item["RowStatus"] = "U";
			}

			postMainArray.Add(item);

			tableDict[this.MainTableName] = postMainArray;

			return tableDict;
		}

        protected override void FillOriDataOfOtherTable(Dictionary<string, List<Dictionary<string, object>>> dataSource)
        {
        
        }
        protected override Dictionary<string, List<Dictionary<string, object>>> GetOtherTableInfo()
		{
			//固定的 没有东西
			var tableDict = new Dictionary<string, List<Dictionary<string, object>>>();
			// T_OCPR1 is always posted, always as an empty list.
			tableDict["T_OCPR1"] = new List<Dictionary<string, object>>();

			return tableDict;
		}

		private void UpdateGenderInfo(string gender = null)
		{
			// Empty input leaves the current gender unchanged.
			if (string.IsNullOrEmpty(gender)) return;

			_contactModel.Gender = gender;

			if (gender == "M")
			{
				_contactModel.GenderName = AppResource.Male;
			}
			else
			{
				_contactModel.GenderName = AppResource.Female;
			}
		}
	}
}
