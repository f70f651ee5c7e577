/*
 * Writing page for outside sign-in forms, built on OAWritePageViewModel. Customer, contact and
 * project names are read live from _writeModel; their setters only raise change notifications
 * after the pick command has pushed new data into the model. Tapping the map marker opens the
 * nearby-location list, and the chosen place becomes a location attachment on the write model.
 * When taking photos, that place, the time, date and user name become tip text for the camera. The
 * right navigation action opens a tab page of sent and received approved forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.OutSign
{
    /// <summary>
    /// oa待发写字
    /// </summary>
    public class OAOutSignPageViewModel : OAWritePageViewModel
    {
        public OAOutSignPageViewModel(INavigationService navigationService, KeyboardNoticeService keyboardNoticeService, IDialogService dialogService,
            OADatePickerService datePickerService) : base(navigationService, keyboardNoticeService, dialogService, datePickerService)
        {

        }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName
        {
            // The getter calls UpdateCustomerName with null data to read the current value. The
            // setter ignores its value and only raises PropertyChanged, so bindings read it again
            // from _writeModel.
            get => _writeModel.UpdateCustomerName(null, IMMediaType.Customer);
            set { RaisePropertyChanged(); }
        }

        /// <summary>
        /// 联系人名称
        /// </summary>
        public string ContactName
        {
            get => _writeModel.UpdateCustomerName(null, IMMediaType.Contact);
            set { RaisePropertyChanged(); }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName
        {
            get => _writeModel.UpdateCustomerName(null, IMMediaType.OA_Attachment_Project);
            set { RaisePropertyChanged(); }
        }


        /// <summary>
        /// The setter ignores its value, so the text is always AppResource.LookSee.
        /// </summary>
        public override string OAWriteOKName { get => AppResource.LookSee; set { RaisePropertyChanged(); } }


        /// <summary>
        /// Write-only property: any nonzero value set by a binding opens the nearby page, and zero
        /// is ignored.
        /// </summary>
        public int MakerViewClike { set { if (0 != value) { GoToNearByPage(); } } }


        bool _isOpeningPage;

        AttachmentItemModel _mapAttachModel;
        public AttachmentItemModel MapAttachModel
        {
            get => _mapAttachModel;
            set {
                // Every non-null assignment also adds the attachment to the write model; null only
                // clears the field.
                SetProperty(ref _mapAttachModel, value);
                if (_mapAttachModel != null)
                    _writeModel.AddLocationAttach(_mapAttachModel);
            }
        }


        public Command SubNavRightBtnCommand
        {
            get
            {
                return new Command((t) => {
                    NavRightBtnAction(false);
                });
            }
        }

        protected override async void OtherNavRightBtnAction()
        {
            // Two groups of five values (title, order type, relation, status, label), one group
            // per tab; the 5 passed below matches the group size.
            var list = new List<object>() {
                Title,OAOrderType.OutSignForm, OAFilterMeRelatType.Send, OAFilterStatusEnum.Approved,AppResource.Mine_Send,
                Title,OAOrderType.OutSignForm, OAFilterMeRelatType.Receive, OAFilterStatusEnum.Approved, AppResource.Mine_Recive
            };

            var modelList = TabPageConfigModel.GetTabLayoutArray(await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID), list, 5);

            // RightShowType is set on the first tab only when at least one tab was built.
            if(modelList.Count>0)
            modelList[0].RightShowType = "OAOutSignPage";


            await AsyncNavigatonTo("OAMainTabPage", modelList);
        }


        async void GoToNearByPage()
        {
            // The flag blocks a second push while the first navigation is awaited, and it is
            // cleared once that await completes.
            if (_isOpeningPage)
                return;
            _isOpeningPage = true;

            await AsyncNavigatonTo("AmapNearByListPage",null, false,false,true, new SAPCallBackBaseModel.CallBack((t) => {
                var model=t as OAAmapModel;
                if (model != null)
                {
                    var m = new AttachmentItemModel();
                     m.MediaType = IMMediaType.OA_Attachment_Location;
                     // Address parts are joined with no separators, and BaseRef is built from
                     // longitude, then latitude, each cast to decimal.
                     m.Content = $"{model.Province}{model.City}{model.District}{model.Street}{model.Building}";
                    m.BaseRef = Core.Category.StingCategory.ToLngLatStr((decimal)model.Longitude, (decimal)model.Latitude); 
                    // Assigning through the property, not the field, also adds the attachment to
                    // _writeModel.
                    MapAttachModel = m;
                }
                   
            }));

            _isOpeningPage = false;
        }

        /// <summary>
        /// 编辑器打开相册或拍照
        /// </summary>
        protected override void OpenTakePhotoOrAlbum()
        {
            var list = new List<string>();

            // Tip lines exist only once a location is chosen, in this order: time (HH:mm), date
            // (yyyy.MM.dd), user name when known, then address. Null formatted times become empty
            // lines.
            if (MapAttachModel != null)
            {
                var nowStr = TimeTypeHelper.ChangeTimeToFormatStr(null, "HH:mm") ?? "";
                list.Add(nowStr);

                var nowStr1 = TimeTypeHelper.ChangeTimeToFormatStr(null, "yyyy.MM.dd") ?? "";
                list.Add(nowStr1);


                var companyM = _writeModel.GetCompanyModel();
                if (companyM != null && companyM.LoginUser != null)
                    list.Add(companyM.LoginUser.UserName);

                list.Add(NullDataHandle.SAPToString(MapAttachModel.Content));
            }


            string tipMsg = null;
            if (list.Count > 0)
            {
                // iOS joins the lines with CRLF, other platforms with LF; with no location the tip
                // is null.
                if (Device.RuntimePlatform == "iOS")
                {
                    tipMsg = string.Join("\r\n", list);
                }
                else
                {
                    tipMsg = string.Join("\n", list);
                }
            }


            Core.Category.ChooseImageCategory.TakePhoto(this, tipMsg, (t) => {
                TakePhotoAction(t);
            }, false);
        }


        public Command OAWriteCustomerCommand => new Command(async (t) => {
            var cellName = t as string;
            if (cellName != null)
            {
                var vDict = new Dictionary<string, string>();
                vDict["Customer"] = "OACustomerListPage";
                vDict["Contact"] = "OAContactListPage";
                vDict["Project"] = "OASelProjectPage";
                // Flat triples of key, page and media type: IndexOf finds the key and the next two
                // entries give the page and type. For example, "Contact" at index 3 gives
                // OAContactListPage and IMMediaType.Contact.
                var keys = new List<object>() {
                   "Customer", "OACustomerListPage",IMMediaType.Customer,
                    "Contact", "OAContactListPage", IMMediaType.Contact,
                    "Project", "OASelProjectPage", IMMediaType.OA_Attachment_Project
                };

                var paramsModel = new OACRMParamsModel() { IsSelModel = true };
                paramsModel.Company = await _writeModel.Company();
                int cIndex = keys.IndexOf(cellName);
                var page = (string)keys[cIndex + 1];
                IMMediaType mType =(IMMediaType)keys[cIndex + 2];

                // The picker returns a list of attachments, which goes to UpdateCustomerName with
                // the matching type; the setter then raises the change. Any other result is
                // ignored.
                await AsyncNavigatonTo(page, paramsModel, false, false, true, new SAPCallBackBaseModel.CallBack((@as) => {
                    if (@as != null)
                    {
                        var datas = @as as List<AttachmentItemModel>;
                        if (datas != null)
                        {
                            if (mType == IMMediaType.Customer)
                            {
                                this.CustomerName = _writeModel.UpdateCustomerName(datas, mType);
                            }
                            if (mType == IMMediaType.Contact)
                            {
                                this.ContactName = _writeModel.UpdateCustomerName(datas, mType);
                            }
                            if (mType == IMMediaType.OA_Attachment_Project)
                            {
                                this.ProjectName = _writeModel.UpdateCustomerName(datas, mType);
                            }
                        }
                    }
                }));

               
            }
        });

    }
}
