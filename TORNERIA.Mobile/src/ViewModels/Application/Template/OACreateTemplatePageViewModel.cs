/*
 * Edits one template (its name, icon, custom fields and the users it is sent to) and saves it as a
 * new template or as a change to an existing one. NavigationTransParams takes either a
 * TemplateRspModel or a MobileMoudleItemModel whose TemplateID is used to load the template from
 * the server. Both paths end in ConfigModelInfo, which fills defaults and builds the cell layout.
 * The field, icon and user commands edit _templateModel in place, and field changes call
 * UpdateContent to rebuild CellItemSource. NavRightBtnCommand validates the model and sends it to
 * create or modify.
 */
using System;
using System.Collections.Generic;
using Prism.Commands;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.TeamWork.DB;
using TORNERIA.EntityModel.Business.TeamWork.Handler;
using TORNERIA.EntityModel.Business.TeamWork.Rsp;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.TeamWork;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Business.OA.OABase;

namespace TORNERIA.Mobile.ViewModels.Application.Template
{
    public class OACreateTemplatePageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// The template being edited, read and written by the field, icon, user and save commands;
        /// it stays null until NavigationTransParams or the server request sets it.
        /// </summary>
        public TemplateRspModel _templateModel;
        /// <summary>
        /// Backing list for CellItemSource, holding one inner list of layout keys per section.
        /// </summary>
        List<List<string>> _layoutArray = new List<List<string>>();
        private CompanyModel _companyModel;
        private string _sendRange = AppResource.AllCompany;
        /// <summary>
        /// Selection returned by the user picker, handed back to it on the next visit so earlier
        /// choices show as chosen.
        /// </summary>
        private Dictionary<string, string> _chooseUserInfoDic;
        /// <summary>
        /// Display address of the icon; it starts as the default icon name and is replaced once the
        /// company is loaded.
        /// </summary>
        private string _iconFullUrl = "icon_synergy_code_default.png";

        public OACreateTemplatePageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// Section one holds the user cell, the notice, one custom field cell per custom field and
        /// the add-field cell, so 2 custom fields give 5 entries. A new outer list is assigned each
        /// time so CellItemSource raises a change. CustmoFields must be non-null, which
        /// ConfigModelInfo ensures.
        /// </summary>
        void UpdateContent()
        {
            var sectionNameAndIcon = new List<string>() { "Template_NameAndIcon" };
            var sectionOne = new List<string>() { "Template_User_Cell", "Template_Notice_1" };
            var customFieldCount = _templateModel.CustmoFields.Count;
            for (int i = 0; i < customFieldCount; i++)
            {
                sectionOne.Add("Template_Custom_Field_Cell");
            }
            sectionOne.Add("Template_Add_Field");
            var allSectionArray = new List<List<string>>() { sectionNameAndIcon, sectionOne };
            CellItemSource = allSectionArray;
        }

        #region 页面初始化传入参数
        public override void NavigationTransParams(object parameters)
        {
            TemplateRspModel transModel = parameters as TemplateRspModel;
            if (transModel != null)
            {
                // A new template (TemplateID 0) is edited directly. An existing one is copied
                // through a JSON round trip so that unsaved edits land on a separate object rather
                // than the caller's.
                if (transModel.TemplateID == 0)
                {
                    _templateModel = transModel;
                }
                else
                {
                    var oriJson = JsonHelper.Serialize(transModel);
                    _templateModel = JsonHelper.Deserialize<TemplateRspModel>(oriJson);
                }
                ConfigModelInfo();
            }

            // A module item carries only the template's ID, so the full template is loaded from
            // the server.
            MobileMoudleItemModel itemModel = parameters as MobileMoudleItemModel;
            if (itemModel != null)
            {
                StartWebRequest(itemModel.TemplateID);
            }

            Title = AppResource.Manage_Template;
        }
        /// <summary>
        /// Sets an empty field list and the default icon name when either is missing, then
        /// refreshes bindings and the layout. The icon address comes last because it needs the
        /// company, which is fetched asynchronously; being async void, its callers do not wait for
        /// it.
        /// </summary>
        private async void ConfigModelInfo()
        {
            if (_templateModel.CustmoFields == null)
            {
                _templateModel.CustmoFields = new List<TemplateFieldModel>();
            }
            if (string.IsNullOrEmpty(_templateModel.ImageUrl))
            {
                _templateModel.ImageUrl = "icon_synergy_code_default.png";
            }
            // The TemplateModel setter ignores its value, so assigning null only makes bindings
            // reread _templateModel.
            TemplateModel = null;
            UpdateContent();
            _companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
            IconFullUrl = URLCategory.URLAddress(_templateModel.ImageUrl, _companyModel);
        }
        /// <summary>
        /// If the server returns null, the current model is kept and no layout is built; the
        /// loading indicator is hidden in both cases.
        /// </summary>
        async void StartWebRequest(long templateID)
        {
            ToastHelper.ShowLoading(AppResource.Querying_Data);
            var companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
            TemplateRspModel showModel = await OAService.OATemplateDetail(companyModel, templateID);
            if (showModel != null)
            {
                _templateModel = showModel;
                ConfigModelInfo();
            }
            ToastHelper.HideLoading();
        }
        #endregion

        #region UI属性
        public List<List<string>> CellItemSource
        {
            get { return _layoutArray; }
            set { SetProperty(ref _layoutArray, value); }
        }

        public string SendRange
        {
            get { return _sendRange; }
            set { SetProperty(ref _sendRange, value); }
        }

        public string IconFullUrl
        {
            get { return _iconFullUrl; }
            set { SetProperty(ref _iconFullUrl, value); }
        }

        /// <summary>
        /// The getter exposes _templateModel typed as TemplateRspModel, and assigning any value only
        /// triggers a refresh notification.
        /// </summary>
        public TemplateRspModel TemplateModel
        {
            get { return _templateModel; }
            set { RaisePropertyChanged("TemplateModel"); }
        }
        #endregion

        #region 导航右键
        public Command NavRightBtnCommand
        {
            get => new Command((t) =>
            {
                Console.WriteLine(JsonHelper.Serialize(_templateModel));
                StartUpLoadInfo();
            });
        }

        /// <summary>
        /// Nothing is sent unless a template name is set and at least one custom field exists.
        /// TemplateID 0 means the template is created; any other ID is sent to modify. The page
        /// goes back only on a non-null result, so a failed save keeps the user on the page.
        /// </summary>
        private async void StartUpLoadInfo()
        {
            if (_templateModel == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(_templateModel.TemplateName))
            {
                ToastHelper.ShowToastError(AppResource.Please_Input + AppResource.Template_Name);
                return;
            }

            if (_templateModel.CustmoFields.Count == 0)
            {
                ToastHelper.ShowToastError(AppResource.Please_Input + AppResource.Field_Type);
                return;
            }

            var companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
            if (_templateModel.TemplateID == 0)
            {
                var backModel = await OAService.OACreateTemplate(companyModel, _templateModel);
                if (backModel != null)
                {
                    await AsyncGoBack(backModel);
                }
            }
            else
            {
                var backModel = await OAService.OATemplateModify(companyModel, _templateModel.TemplateID, _templateModel);
                if (backModel != null)
                {
                    await AsyncGoBack(backModel);
                }
            }
        }
        #endregion

        #region 字段增删改查
        public Command DeleteFieldCellAction
        {
            get => new Command((t) =>
            {
                if (t is TemplateFieldModel fieldModel)
                {
                    // A field no longer in the list gives index -1 and is ignored; otherwise the
                    // layout is rebuilt so the row count matches.
                    var index = _templateModel.CustmoFields.IndexOf(fieldModel);
                    if (index >= 0)
                    {
                        _templateModel.CustmoFields.RemoveAt(index);
                        UpdateContent();
                    }
                }
            });
        }

        public Command AddFieldCellAction
        {
            get => new Command((t) =>
            {
                // New fields start as a text box with caption direction Levt.
                var newField = new TemplateFieldModel
                {
                    FieldType = FieldType.TextBox,
                    CaptionDirection = TemplateFieldTitleDirectionType.Levt
                };
                _templateModel.CustmoFields.Add(newField);
                UpdateContent();
            });
        }
        #endregion

        #region 选择图标
        public Command ChooseSysIconCommand
        {
            get => new Command(async (t) =>
            {
                await AsyncNavigatonTo("OATemplateIconPage", _templateModel.ImageUrl, false, transCallBack: (t) =>
                {
                    if (t is string iconUrl)
                    {
                        UpdateIconUrl(iconUrl);
                    }
                });
            }); 
        }

        void UpdateIconUrl(string iconUrl)
        {
            // The model keeps the short icon name, which is what gets saved, while the display
            // address is derived with the company loaded in ConfigModelInfo.
            _templateModel.ImageUrl = iconUrl;
            IconFullUrl = URLCategory.URLAddress(_templateModel.ImageUrl, _companyModel);
        }
        #endregion

        #region 详细字段页面
        public Command DetailFieldCellCommand
        {
            get => new Command(async (t) =>
            {
                if (t is TemplateFieldModel fModel)
                {
                    await AsyncNavigatonTo("OACreateFieldPage", fModel, false, transCallBack: (c) =>
                    {
                        if (c is TemplateFieldModel backFModel)
                        {
                            // The edited field replaces the original at the same index, so field
                            // order is kept; if the original is gone, the result is dropped.
                            var index = _templateModel.CustmoFields.IndexOf(fModel);
                            if (index >= 0)
                            {
                                _templateModel.CustmoFields.RemoveAt(index);
                                _templateModel.CustmoFields.Insert(index, backFModel);
                                UpdateContent();
                            }
                        }
                    });
                }
            });
        }
        #endregion

        #region 选择发送范围
        public Command ChooseUserCommand
        {
            get => new Command((t) =>
            {
                GoToChooseUserPage();
            });
        }

        private async void GoToChooseUserPage()
        {
            var transModel = new SelStructTransModel() { Type = SelStructTransTypeEnum.SelectUser, IsMultiChoose = true, Company = this._companyModel, Title = AppResource.Choose_Users };
            if (_chooseUserInfoDic != null)
            {
                transModel.OriChoosedModelInfoDic = _chooseUserInfoDic;
            }
            await AsyncNavigatonTo("SelectCompanyStructPage", transModel, false, transCallBack: (callbackParms) =>
            {
                // SendRange takes the picker's summary text. If any chosen entry is a LocalUser,
                // AuthUsers is set to null and the method returns before storing the selection.
                // Otherwise each entry becomes a TemplateUserDbModel with its name, its CCType as
                // an int and its value, and the selection is kept for the next visit.
                if (callbackParms is SelStructTransModel backModel)
                {
                    var (infoStr, ccUserList) = backModel.GetCCUsersList();
                    SendRange = infoStr;

                    bool containLoginUser = false;
                    if(ccUserList.Count > 0)
                    {
                        foreach (var item in ccUserList)
                        {
                            if(item.CCType == UserRoleDeptType.LocalUser)
                            {
                                containLoginUser = true;
                                break;
                            }
                        }
                    }

                    if (containLoginUser)
                    {
                        _templateModel.AuthUsers = null;
                        return;
                    }
                    else
                    {
                        List<TemplateUserDbModel> relationList = new List<TemplateUserDbModel>();
                        foreach (var item in ccUserList)
                        {
                            TemplateUserDbModel userRelationModel = new TemplateUserDbModel
                            {
                                ObjName = item.Name,
                                ObjType = (int)item.CCType,
                                ObjValue = item.CCValue
                            };
                            relationList.Add(userRelationModel);
                        }
                        _templateModel.AuthUsers = relationList;
                    }
                    _chooseUserInfoDic = backModel.GetOriChoosedModelInfo();
                }
            });
        }
        #endregion
    }
}
