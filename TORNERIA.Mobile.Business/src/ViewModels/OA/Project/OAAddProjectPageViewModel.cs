/*
 * Builds the form for adding or editing a project, as a specialisation of the manual add-customer
 * form that keeps the base flow and overrides which rows appear, how picks are applied and how
 * data is posted. The constructor sets the posted form ID and the main and attachment table names
 * the base class uses, and ConfigInitInfo creates an empty OAAddProjectModel. Picker navigations
 * for members, owner and customer write their results into _projectModel and _projectMemberList.
 * When an existing record is edited, FillOriDataOfMainTable and FillOriDataOfOtherTable load the
 * main table and the T_OUPJ member rows. GetPostMainTableInfo and GetOtherTableInfo turn this
 * state back into table dictionaries for posting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORNERIA.DataUtils.Helper;
using TORNERIA.Mobile.Business.ViewModels.OA.Customer;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Helpers;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Project
{
    public class OAAddProjectPageViewModel : OAManualAddCustomerPageViewModel
    {
        /// <summary>
        /// Holds the values shown on the form and posted as the main table; FillOriDataOfMainTable
        /// replaces the whole object when an existing record is loaded.
        /// </summary>
        private OAAddProjectModel _projectModel;
        /// <summary>
        /// Selected project members, posted as T_OUPJ rows; UpdatePrjMembers turns the list into
        /// the short text the form shows.
        /// </summary>
        private List<UserModel> _projectMemberList = new List<UserModel>();
        public OAAddProjectPageViewModel(INavigationService navigationService,OADatePickerService datePickerService,IDialogService dialogService) : base(navigationService, datePickerService, dialogService)
        {
            PostFormID = "10092";
            AttachmentTableName = "T_OPRJ1";//附件表单名称
            MainTableName = "T_OPRJ";//主表表单名称
        }

        protected override void ConfigInitInfo()
        {
            Title = $"{AppResource.Add}{AppResource.Project}";
            _projectModel = new OAAddProjectModel();
        }

        /// <summary>
        /// The order of arr sets the row order; ProjectOpen is added as a plain template key
        /// string, while every other type becomes a cell model using the OAAddProjectCell template
        /// and bound to BindingContext.CellTappedCommand.
        /// </summary>
        protected override List<object> GetPageSpeicalLayout()
        {
            List<object> dataSource = new List<object>();

            List<OAAddCustomerCellTypeEnum> arr = new List<OAAddCustomerCellTypeEnum>();
            arr.Add(OAAddCustomerCellTypeEnum.ProjectMember);
            arr.Add(OAAddCustomerCellTypeEnum.ProjectOwner);
            arr.Add(OAAddCustomerCellTypeEnum.BelongCustomer);
            arr.Add(OAAddCustomerCellTypeEnum.ProjectBeginTime);
            arr.Add(OAAddCustomerCellTypeEnum.ProjectEndTime);
            arr.Add(OAAddCustomerCellTypeEnum.ProjectOpen);
            arr.Add(OAAddCustomerCellTypeEnum.Remark);

            foreach (OAAddCustomerCellTypeEnum type in arr)
            {
                if (type == OAAddCustomerCellTypeEnum.ProjectOpen)
                {
                    dataSource.Add("ProjectOpenCell");
                    continue;
                }

                OAAddCustomerCellModel cellModel = OAAddCustomerCellModel
                    .GetCellModeWithType(type, "BindingContext.CellTappedCommand");

                cellModel.TemplateName = "OAAddProjectCell";

                dataSource.Add(cellModel);
            }

            return dataSource;

        }


        protected override async void ChooseProjectMembers(OAAddCustomerCellModel cellModel)
        {
            SelStructTransModel selTrans = new SelStructTransModel
            {
                Type = SelStructTransTypeEnum.SingleColumnChoose,//项目成员
                IsMultiChoose = true,
                Company = _companyModel
            };
            selTrans.BarButtonIndex = TabBarsButtonEnum.sure;

            await AsyncNavigatonTo(PageName.SelectCompanyStructPage, selTrans, false, false, true, t =>
            {
                SelStructTransModel usersModel = t as SelStructTransModel;
                if (usersModel != null)
                {
                    List<UserModel> users = usersModel.GetChooseUserInfo();
                    // The picked users replace the previous member list rather than being added to
                    // it.
                    _projectMemberList = users;
                    UpdatePrjMembers();
                }
            });
        }

        protected override async void ChooseProjectOwner(OAAddCustomerCellModel cellModel)
        {
            SelStructTransModel selTrans = new SelStructTransModel
            {
                Type = SelStructTransTypeEnum.SingleColumnChoose,//项目负责人
                IsMultiChoose = false,
                Company = _companyModel
            };
            selTrans.BarButtonIndex = TabBarsButtonEnum.sure;
            await AsyncNavigatonTo(PageName.SelectCompanyStructPage, selTrans, false, false, true, t =>
            {
                SelStructTransModel usersModel = t as SelStructTransModel;
                if (usersModel != null)
                {
                    List<UserModel> users = usersModel.GetChooseUserInfo();
                    // Single-choice picker: only the first returned user becomes the owner, and an
                    // empty selection leaves the current owner unchanged.
                    if (users.Count > 0)
                    {
                        UpdatePrjOwner(users[0]);
                    }
                }
            });
        }

        protected override async void ChooseBelongCustomer(OAAddCustomerCellModel cellModel)
        {
            OACRMParamsModel param = new OACRMParamsModel
            {
                IsSelModel = true,
                Company = _companyModel,
                IsOriDataToBack = true,
                IsMultiChoose = false
            };
            await AsyncNavigatonTo(PageName.OACustomerListPage, param, false, false, true, t =>
            {
                List<OACustomerModel> custList = t as List<OACustomerModel>;
                if (custList != null && custList.Count > 0)
                {
                    // Only the first customer returned is used; a null or empty result leaves
                    // CardCode and CardName as they were.
                    UpdateBenlongCustomer(custList[0]);
                }
            });
        }


        /// <summary>
        /// Runs without being awaited, so the owner name on the form is filled in after the record
        /// has loaded, and stays unchanged if the user is not found.
        /// </summary>
        private async void QueryOwnerUserModel()
        {

            UserModel userModel = await UserService.GetUserAsync(_companyModel, (int)_projectModel.OwnerCode);
            if (userModel != null)
            {
                UpdatePrjOwner(userModel);
            }

        }

        protected override void FillOriDataOfMainTable(Dictionary<string, List<Dictionary<string, object>>> dataSource)
        {
            if (dataSource.ContainsKey(MainTableName))//主表信息
            {
                var mainTableArr = dataSource[MainTableName];
                if (mainTableArr != null && mainTableArr.Count > 0)
                {
                    // Only the first row of the main table is used; it is kept in
                    // _oriCustomerFieldDataSource and converted to the project model by
                    // serializing to JSON and deserializing again.
                    Dictionary<string, object> mainTable = mainTableArr.FirstOrDefault();
                    _oriCustomerFieldDataSource = mainTable;
                    _projectModel = JsonHelper.Deserialize<OAAddProjectModel>(JsonHelper.Serialize(mainTable));
                    // An OwnerCode of 0 or less means no owner, so no lookup is made.
                    if (_projectModel.OwnerCode > 0)
                    {
                        QueryOwnerUserModel();
                    }
                }
            }
        }

        protected override Dictionary<string, List<Dictionary<string, object>>> GetPostMainTableInfo()
        {
            Dictionary<string, List<Dictionary<string, object>>> mainTableDataSource =
                new Dictionary<string, List<Dictionary<string, object>>>();

            List<Dictionary<string, object>> mainTableInfo = new List<Dictionary<string, object>>();
            // The model is turned into a field dictionary, and JoinCustomerFieldData then merges
            // the customer-defined fields into it.
            Dictionary<string, object> param = ChangeObjectToDictionary(_projectModel);
            JoinCustomerFieldData(param);

            //如果是编辑状态，setRowStatus为U
            if (remberDataSource != null)
            {
                param["RowStatus"] = "U";
            }

            mainTableInfo.Add(param);

            mainTableDataSource[MainTableName] = mainTableInfo;

            return mainTableDataSource;
        }



        protected override void FillOriDataOfOtherTable(Dictionary<string, List<Dictionary<string, object>>> dataSource)
        {
            if (dataSource.ContainsKey("T_OUPJ"))
            {
                List<Dictionary<string, object>> arr = dataSource["T_OUPJ"];
                if (arr != null && arr.Count > 0)
                {
                    // The member rows are read as UserModel objects through a JSON round trip; a
                    // missing or empty T_OUPJ table leaves the current list as it is.
                    _projectMemberList = JsonHelper.Deserialize<List<UserModel>>(JsonHelper.Serialize(arr));
                    UpdatePrjMembers();
                }
            }
        }


        protected override Dictionary<string, List<Dictionary<string, object>>> GetOtherTableInfo()
        {
            Dictionary<string, List<Dictionary<string, object>>> otherTableDataSource =
                new Dictionary<string, List<Dictionary<string, object>>>();

            List<Dictionary<string, object>> mainTableInfo = new List<Dictionary<string, object>>();

            // Every member row gets the same CreateDate, the time of posting, formatted
            // "yyyy.MM.dd HH:mm".
            string nowDateStr = TimeTypeHelper.ChangeTimeToFormatStr(DateTime.Now, "yyyy.MM.dd HH:mm");
            foreach (UserModel user in _projectMemberList)
            {
                Dictionary<string, object> param = new Dictionary<string, object>();
                param[FieldName.BaseField.UserSign.ToString()] = user.UserSign;
                param[FieldName.BaseField.UserName.ToString()] = user.UserName;
                param[FieldName.BaseField.CreateDate.ToString()] = nowDateStr;

                mainTableInfo.Add(param);
            }

            //处理行状态
            ConfigRowStatusForData(mainTableInfo, "T_OUPJ", new List<string>() { FieldName.BaseField.UserSign.ToString() });

            otherTableDataSource["T_OUPJ"] = mainTableInfo;

            return otherTableDataSource;

        }


        #region 属性

        public OAAddProjectModel ProjectModel
        {
            get
            {
                return _projectModel;
            }
        }


        private void UpdatePrjOwner(UserModel userModel)
        {
            // Only the owner's sign and name are stored; the rest of the UserModel is not kept.
            _projectModel.OwnerCode = userModel.UserSign;
            _projectModel.OwnerName = userModel.UserName;
        }

        private void UpdateBenlongCustomer(OACustomerModel customerModel)
        {
            _projectModel.CardCode = customerModel.CardCode;
            _projectModel.CardName = customerModel.CardName;
        }

        private void UpdatePrjMembers()
        {
            // One member shows that member's name, none shows an empty string, and more than one
            // shows the Number_Colleague text formatted with the count, so three members give that
            // text with 3.
            if (_projectMemberList.Count == 1)
            {
                _projectModel.PrjMembers = _projectMemberList[0].UserName;
            }
            else if (_projectMemberList.Count == 0)
            {
                _projectModel.PrjMembers = "";
            }
            else
            {
                _projectModel.PrjMembers = String.Format(AppResource.Number_Colleague, _projectMemberList.Count);
            }
        }
        #endregion

    }
}
