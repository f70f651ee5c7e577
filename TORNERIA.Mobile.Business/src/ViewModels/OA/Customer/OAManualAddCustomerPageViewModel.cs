/*
 * Drives a page for adding a customer, or for viewing and then editing an existing one, as one
 * list of cell models that the view binds through CellItemSource. NavigationTransParams creates
 * the model. When it is given an OAMasterTransModel, it loads the stored record as a
 * table-name-to-rows dictionary, keeps it in remberDataSource and opens read-only. It then
 * requests the custom field definitions and rebuilds the cells when they arrive. Cell taps and the
 * image button update _mainModel, _contactArray and the attachment lists. The right navigation
 * button either switches to edit mode or gathers the main, attachment and contact tables, marks
 * rows with RowStatus against the stored copy, and sends them as an add or an update.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using Acr.UserDialogs;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Prism.Common;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.BaseData;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Customer
{
    /// <summary>
    /// Derives from SAPCallBackBaseModel; the virtual members below let derived pages change the
    /// initial model, the fixed cell layout, how stored tables are loaded and how each table is
    /// built for posting.
    /// </summary>
    public class OAManualAddCustomerPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Company passed to every service call. It comes from a CompanyModel parameter, from the
        /// master model, or failing both from the last selected company.
        /// </summary>
        protected CompanyModel _companyModel;

        /// <summary>
        /// Custom field definitions for the main table, from TableFieldListAsync. It stays null
        /// until that call returns, and GetCustomerFieldLayout and FindCustomerField both treat
        /// null as no fields.
        /// </summary>
        private List<CustomFieldModel> _oriFieldArray;

        /// <summary>
        /// Picture attachments, both loaded and newly picked; GetImageAttach copies them for
        /// display and GetAttachmentTableInfo posts them.
        /// </summary>
        private List<AttachmentItemModel> _attachmentArray = new List<AttachmentItemModel>();

        /// <summary>
        /// Attachments loaded from the attachment table whose media type is not Picture, exposed as
        /// FileAttachmentList.
        /// </summary>
        private ObservableCollection<AttachmentItemModel> _fileList = new ObservableCollection<AttachmentItemModel>();

        /// <summary>
        /// Outer list of cell groups; UpdateContentInfo always builds exactly one group.
        /// </summary>
        private List<List<object>> _cellItemSource = new List<List<object>>();

        /// <summary>
        /// Date, date-time and time pickers used for custom fields on platforms other than iOS.
        /// </summary>
        private OADatePickerService _datePickerService;

        private List<AttachmentItemModel> _imageArray = new List<AttachmentItemModel>();

        /// <summary>
        /// Shows the date-time dialog page for custom fields on iOS.
        /// </summary>
        private IDialogService _dialogService;

        /// <summary>
        /// Customer record the cells edit. It is replaced outright when stored data loads, and it
        /// is serialized into the main table row on save.
        /// </summary>
        private OAAddCustomerModel _mainModel;

        /// <summary>
        /// Contacts chosen on the contact list page or loaded from T_OCPR. Each save stamps the
        /// customer's CardCode onto them and posts them as rows.
        /// </summary>
        private List<OAContactModel> _contactArray = new List<OAContactModel>();

        public DataTable DataSource { get; set; }

        /// <summary>
        /// Form ID sent with every load, add and update call made here.
        /// </summary>
        public string PostFormID = "21400";

        /// <summary>
        /// Table name under which attachments are read and posted; the same name is used to look up
        /// stored rows for RowStatus.
        /// </summary>
        public string AttachmentTableName = "T_OCRD3";

        /// <summary>
        /// Key of the main customer table in loaded data, and the table asked for custom field
        /// definitions.
        /// </summary>
        public string MainTableName = "T_OCRD";

        /// <summary>
        /// Set only when the page is opened on an existing record. Its presence makes
        /// CongfirmBtnAction update by AroundValue instead of adding.
        /// </summary>
        private OAMasterTransModel _masterModel;

        private bool isCanEdit = true;
        /// <summary>
        /// First stored main-table row, kept raw so custom field cells can be filled by FieldName,
        /// including fields that are not on OAAddCustomerModel.
        /// </summary>
        protected Dictionary<string, object> _oriCustomerFieldDataSource;
        /// <summary>
        /// Stored record as table name to rows, or null for a new customer. Non-null marks the main
        /// row as U and lets ConfigRowStatusForData compare rows.
        /// </summary>
        protected Dictionary<string, List<Dictionary<string, object>>> remberDataSource;
        private string _navRightStr;


        public OAManualAddCustomerPageViewModel(INavigationService navigationService,
            OADatePickerService datePickerService, IDialogService dialogService) : base(navigationService)
        {
            _datePickerService = datePickerService;
            _dialogService = dialogService;
        }

        /// <summary>
        /// The single parameter object is checked against three types in turn, and each branch runs
        /// only when the object is of that type. ConfigInitInfo runs before the stored record loads
        /// because FillOriDataOfMainTable replaces the model it creates. As async void, the method
        /// returns to the navigation caller at the first await, and the later steps run as each
        /// call completes.
        /// </summary>
        public async override void NavigationTransParams(object parameters)
        {
            CompanyModel company = parameters as CompanyModel;
            if (company != null)
            {
                _companyModel = company;
            }

            ConfigInitInfo();

            OAMasterTransModel masterModel = parameters as OAMasterTransModel;
            if (masterModel != null)
            {
                // Turns the add title into a detail title by stripping the Add text and appending
                // Detail; a stored record always opens read-only.
                Title = Title.Replace(AppResource.Add, "") + AppResource.Detail;
                PageCanEdit = false;
                _masterModel = masterModel;
                _companyModel = masterModel.CompanyModel;
                var resultModel = await OAService.GetBillDataAsync(_companyModel, PostFormID, _masterModel.AroundValue);
                if (resultModel != null && resultModel.Result != null)
                {
                    // A JSON round trip reshapes the service result into plain table-name-to-rows
                    // dictionaries, which the loading and RowStatus code index by table name.
                    Dictionary<string, List<Dictionary<string, object>>> sourceDic =
                        JsonHelper.Deserialize<Dictionary<string, List<Dictionary<string, object>>>>(
                            JsonHelper.Serialize(resultModel.Result, false), false);
                    remberDataSource = sourceDic;
                    FilledWithOriData(sourceDic);
                }

                // Computed after PageCanEdit became false, so an opened record's button reads
                // Edit.
                NavRightStr = GetNavRightStr();
            }
            else
            {
                NavRightStr = GetNavRightStr();
            }

            // Fallback so later service calls and the custom field query always have a company
            // when one can be found.
            if (_companyModel == null)
            {
                _companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
            }

            OAAddCustomerTransParamsModel transParamsModel = parameters as OAAddCustomerTransParamsModel;
            if (transParamsModel != null)
            {
                FilledInfoWithModel(transParamsModel);
            }

            // First build runs without custom field cells unless definitions are already present;
            // QueryCustomerFieldInfo rebuilds once they arrive.
            UpdateContentInfo();

            QueryCustomerFieldInfo();
        }

        /// <summary>
        /// Sets the add title and a blank model; derived pages can override this to start from
        /// their own title and model.
        /// </summary>
        protected virtual void ConfigInitInfo()
        {
            Title = AppResource.Add + AppResource.Customer;

            _mainModel = new OAAddCustomerModel();
        }

        /// <summary>
        /// Copies only non-empty name and phone values, so blank parameters leave the model's
        /// existing values in place.
        /// </summary>
        protected virtual void FilledInfoWithModel(OAAddCustomerTransParamsModel paramsModel)
        {
            if (!string.IsNullOrEmpty(paramsModel.UserName))
            {
                _mainModel.CardName = paramsModel.UserName;
            }

            if (!string.IsNullOrEmpty(paramsModel.PhoneNum))
            {
                _mainModel.Tel = paramsModel.PhoneNum;
            }
        }

        /// <summary>
        /// The main table must load first: it replaces _mainModel, and FillOriDataOfOtherTable then
        /// writes ContactName into that new model. A null source leaves the blank model from
        /// ConfigInitInfo.
        /// </summary>
        protected virtual void FilledWithOriData(Dictionary<string, List<Dictionary<string, object>>> dataSource)
        {
            if (dataSource == null)
            {
                return;
            }
            FillOriDataOfMainTable(dataSource);

            FillOriDataAttachmentTable(dataSource);

            FillOriDataOfOtherTable(dataSource);
        }

        /// <summary>
        /// Builds the fixed cells in the listed order, each tapping through CellTappedCommand. The
        /// The cell loses its first-cell flag when custom field cells will be placed above it.
        /// </summary>
        protected virtual List<object> GetPageSpeicalLayout()
        {
            List<object> itemArray = new List<object>();

            foreach (OAAddCustomerCellTypeEnum cellEnum in new List<OAAddCustomerCellTypeEnum>
                {OAAddCustomerCellTypeEnum.The, OAAddCustomerCellTypeEnum.Nature, OAAddCustomerCellTypeEnum.Type,
                    OAAddCustomerCellTypeEnum.Location,
                    OAAddCustomerCellTypeEnum.Create, OAAddCustomerCellTypeEnum.Optional, OAAddCustomerCellTypeEnum.Phone,
                    OAAddCustomerCellTypeEnum.EMail, OAAddCustomerCellTypeEnum.Group, OAAddCustomerCellTypeEnum.Contact,
                    OAAddCustomerCellTypeEnum.Other})
            {
                var cellModel =
                    OAAddCustomerCellModel.GetCellModeWithType(cellEnum, "BindingContext.CellTappedCommand");
                if (cellEnum == OAAddCustomerCellTypeEnum.The)
                {
                    if (_oriFieldArray != null && _oriFieldArray.Count > 0)
                    {
                        cellModel.IsFirstCell = false;
                    }
                }

                itemArray.Add(cellModel);
            }

            return itemArray;
        }

        /// <summary>
        /// Makes one cell per custom field definition, in definition order. Content starts as the
        /// field's default value and is replaced by the stored value when the loaded main row has
        /// the field name as a key. Only the first cell is flagged first. Returns an empty list
        /// while definitions are not loaded.
        /// </summary>
        List<object> GetCustomerFieldLayout()
        {
            List<object> cellsArray = new List<object>();
            if (_oriFieldArray != null && _oriFieldArray.Count > 0)
            {
                int countIndex = 0;
                foreach (CustomFieldModel model in _oriFieldArray)
                {
                    OAAddCustomerCellModel cellModel = new OAAddCustomerCellModel()
                    {
                        CellType = OAAddCustomerCellTypeEnum.CustomerField,
                        TemplateName = "OACustomerFieldCell",
                        FieldID = model.FieldID,
                        Title = model.FieldCaption,
                        IsMulti = model.MultiLine,
                        BindingSelf = true,
                        Content = string.IsNullOrEmpty(model.DftValue) ? "" : model.DftValue,
                    };
                    if (_oriCustomerFieldDataSource != null && _oriCustomerFieldDataSource.ContainsKey(model.FieldName))
                    {
                        cellModel.Content =
                            NullDataHandle.SAPToString(_oriCustomerFieldDataSource[model.FieldName]);
                    }

                    if (countIndex == 0)
                    {
                        cellModel.IsFirstCell = true;
                    }

                    countIndex++;
                    // Date, time and dropdown fields become tap-to-pick cells that cannot be typed
                    // into; numeric kinds get a numeric keyboard; every other type keeps the
                    // settings above.
                    switch (model.FieldType)
                    {
                        case FieldType.Date:
                        case FieldType.Time:
                        case FieldType.DateTime:
                            cellModel.IsMulti = false;
                            cellModel.IsShowRightArrow = true;
                            cellModel.IsEnable = false;
                            cellModel.TapCommndName = "BindingContext.CellTappedCommand";
                            break;
                        case FieldType.Integer:
                        case FieldType.Decimal:
                        case FieldType.Money:
                        case FieldType.Percent:
                        case FieldType.Unit:
                        case FieldType.Quantity:
                        case FieldType.Qty:
                            cellModel.IsMulti = false;
                            cellModel.Keyboard = Keyboard.Numeric;
                            break;
                        case FieldType.Selection:
                            if (model.IsDropDown)
                            {
                                //下拉单选
                                cellModel.IsMulti = false;
                                cellModel.IsShowRightArrow = true;
                                cellModel.IsEnable = false;
                                cellModel.TapCommndName = "BindingContext.CellTappedCommand";
                            }

                            break;
                    }

                    cellsArray.Add(cellModel);
                }
            }

            return cellsArray;
        }


        /// <summary>
        /// Rebuilds the whole cell list. Custom field cells come first, then the fixed cells, then
        /// plain string entries for the image and file rows. JoinCustomerFieldData relies on the
        /// custom field cells leading the list. Fresh lists are assigned to ImageAttach and
        /// CellItemSource, so both properties change.
        /// </summary>
        public void UpdateContentInfo()
        {
            List<List<object>> itemArray = new List<List<object>>();

            List<object> itemArray1 = new List<object>();
            //生成自定义字段cell
            List<object> customFieldCell = GetCustomerFieldLayout();
            if (customFieldCell.Count > 0)
            {
                itemArray1.AddRange(customFieldCell);
            }

            itemArray1.AddRange(GetPageSpeicalLayout());

            // In read-only mode the image and file rows appear only when there is something to
            // show; in edit mode they always appear so attachments can be added.
            if (PageCanEdit || (!PageCanEdit && _attachmentArray.Count > 0))
            {
                itemArray1.Add("OAWrite_AddImage");
            }

            if (PageCanEdit || (!PageCanEdit && FileAttachmentList.Count > 0))
            {
                itemArray1.Add("OACustomerFileCell");
            }

            itemArray.Add(itemArray1);

            // Runs after the cells are built, so IsEnable follows PageCanEdit for every cell. Custom
            // field picker cells that were set to false above stay disabled.
            foreach (List<object> array in itemArray)
            {
                foreach (var obj in array)
                {
                    OAAddCustomerCellModel cellModel = obj as OAAddCustomerCellModel;
                    if (cellModel != null)
                    {
                        cellModel.IsEnable = PageCanEdit &&
                                             !(cellModel.CellType == OAAddCustomerCellTypeEnum.CustomerField &&
                                               cellModel.IsShowRightArrow);
                    }
                }
            }

            ImageAttach = GetImageAttach();
            CellItemSource = itemArray;
        }

        /// <summary>
        /// As async void, the request is fired and the method returns at once; the cells are
        /// rebuilt only when a non-null result comes back, and a null result leaves the layout
        /// unchanged.
        /// </summary>
        async void QueryCustomerFieldInfo()
        {
            var result = await OAService.TableFieldListAsync(_companyModel, MainTableName);
            if (result != null)
            {
                _oriFieldArray = result.Result; 
                UpdateContentInfo();
            }
        }

        /// <summary>
        /// Joins the selected contact names with '、' into ContactName; an empty selection leaves
        /// the previous ContactName unchanged.
        /// </summary>
        void UpdateContactor()
        {
            if (_contactArray.Count == 0)
            {
                return;
            }

            List<string> strArray = new List<string>();
            foreach (var item in _contactArray)
            {
                strArray.Add(item.Name);
            }

            _mainModel.ContactName = string.Join("、", strArray);
        }

        /// <summary>
        /// Returns Confirm while editing and Edit while read-only with a model, otherwise an empty
        /// string. CongfirmBtnAction compares against these same strings to choose its action.
        /// </summary>
        protected string GetNavRightStr()
        {
            if (PageCanEdit)
            {
                return AppResource.Confirm;
            }

            if (_mainModel != null)
            {
                return AppResource.Edit;
            }

            return "";
        }

        /// <summary>
        /// Returns a new list each call. In edit mode it appends a Text-typed item whose content is
        /// the add-button image, and OAWriteImageBtnAction uses that Text media type to tell the
        /// add button apart from pictures.
        /// </summary>
        public List<AttachmentItemModel> GetImageAttach()
        {
            List<AttachmentItemModel> imageArray = new List<AttachmentItemModel>();
            imageArray.AddRange(_attachmentArray);

            if (PageCanEdit)
            {
                AttachmentItemModel itemModel = new AttachmentItemModel()
                {
                    MediaType = IMMediaType.Text,
                    Content = "oa_write_add_image.png",
                };
                imageArray.Add(itemModel);
            }

            return imageArray;
        }


        /// <summary>
        /// Builds a row identity by joining the values of the listed keys with underscores, using
        /// an empty string for a missing key. The default six keys apply when transKeyList is null.
        /// Example: with keys ID and Name, ID 7 and no Name, the result is '7_'. While the key so
        /// far is still empty, the next value replaces it instead of being appended, so an empty ID
        /// with Name 'x' gives 'x'.
        /// </summary>
        private string AttachInfoKey(Dictionary<string, object> iDic, List<string> transKeyList = null)
        {
            string infoKey = "";

            List<string> keyList = new List<string>();
            if (transKeyList == null)
            {
                keyList.Add("MediaType");
                keyList.Add("Content");
                keyList.Add("FileName");
                keyList.Add("CardCode");
                keyList.Add("CntctCode");
                keyList.Add("PrjCode");
            }
            else
            {
                keyList = transKeyList;
            }

            foreach (var s in keyList)
            {
                string value = "";
                if (iDic.ContainsKey(s))
                {
                    value = NullDataHandle.SAPToString(iDic[s]);
                }

                if (infoKey == "")
                {
                    infoKey = value;
                }
                else
                {
                    infoKey = infoKey + "_" + value;
                }
            }

            return infoKey;
        }

        /// <summary>
        /// Marks each outgoing row U when its key matches a stored row and A otherwise. It then
        /// appends a copy, marked D, of each stored row whose key is absent from the outgoing rows.
        /// Example: stored keys a and b, outgoing b and c, gives b as U, c as A, and an added copy
        /// of a as D. Nothing is marked for a new customer or for a table the stored data lacks.
        /// </summary>
        protected virtual void ConfigRowStatusForData(List<Dictionary<string, object>> postArray, string tableName,
            List<string> keyStrList)
        {
            if (remberDataSource == null)
            {
                return;
            }

            if (!remberDataSource.ContainsKey(tableName))
            {
                return;
            }

            List<string> oriInfoKeyList = new List<string>();
            List<string> newArr = new List<string>();

            List<Dictionary<string, object>> fileDicArray = remberDataSource[tableName];
            foreach (Dictionary<string, object> fileDic in fileDicArray)
            {
                string infoKey = AttachInfoKey(fileDic, keyStrList);
                oriInfoKeyList.Add(infoKey);
            }

            foreach (var dic in postArray)
            {
                string infoKey = AttachInfoKey(dic, keyStrList);
                if (oriInfoKeyList.Contains(infoKey))
                {
                    dic["RowStatus"] = "U";
                }
                else
                {
                    dic["RowStatus"] = "A";
                }

                newArr.Add(infoKey);
            }

            // Stored rows are copied before being marked D, so remberDataSource keeps its original
            // rows for any later save from this page.
            var deleteFileDicArray = fileDicArray;
            foreach (var fileDic in deleteFileDicArray)
            {
                var infoKey = AttachInfoKey(fileDic, keyStrList);
                if (!newArr.Contains(infoKey))
                {
                    Dictionary<string, object> newFileDic = new Dictionary<string, object>(fileDic);
                    newFileDic["RowStatus"] = "D";
                    postArray.Add(newFileDic);
                }
            }
        }

        /// <summary>
        /// Starts true for a new customer; set false when a stored record opens, and toggled by the
        /// Edit button. Cell IsEnable values follow it only after UpdateContentInfo runs.
        /// </summary>
        public bool PageCanEdit
        {
            get { return isCanEdit; }
            set { SetProperty(ref isCanEdit, value); }
        }

        public string NavRightStr
        {
            get { return _navRightStr; }
            set { SetProperty(ref _navRightStr, value); }
        }


        /// <summary>
        /// Observable, so items added while loading stored attachments notify the view.
        /// </summary>
        public ObservableCollection<AttachmentItemModel> FileAttachmentList
        {
            get { return _fileList; }
            set { SetProperty(ref _fileList, value); }
        }

        public List<List<object>> CellItemSource
        {
            get { return _cellItemSource; }
            set { SetProperty(ref _cellItemSource, value); }
        }

        /// <summary>
        /// Exposes _mainModel with no setter; replacing _mainModel raises no change notification
        /// through this property.
        /// </summary>
        public OAAddCustomerModel CustomerModel
        {
            get { return _mainModel; }
        }

        public List<AttachmentItemModel> ImageAttach
        {
            get { return _imageArray; }
            set { SetProperty(ref _imageArray, value); }
        }
        /// <summary>
        /// A new Command is created on each get, which hands the tapped attachment item to
        /// OAWriteImageBtnAction.
        /// </summary>
        public Command OAWriteImageBtnCommand => new Command(OAWriteImageBtnAction);

        /// <summary>
        /// Only the Text-typed add-button item opens the picker; taps on existing pictures do
        /// nothing. Picked photos are requested at medium size and stored by file path as Picture
        /// items, then ImageAttach is rebuilt so the add button stays last.
        /// </summary>
        public async void OAWriteImageBtnAction(object t)
        {
            AttachmentItemModel itemModel = t as AttachmentItemModel;
            if (itemModel != null)
            {
                if (itemModel.MediaType == IMMediaType.Text)
                {
                    // The media plugin is initialized before its support flag is read.
                    await CrossMedia.Current.Initialize();
                    // When photo picking is unsupported, the method only writes to the console and
                    // returns.
                    if (!CrossMedia.Current.IsPickPhotoSupported)
                    {
                        Console.WriteLine("CrossMedia.Current.IsPickPhotoSupported");
                        return;
                    }

                    List<MediaFile> fileArray = await CrossMedia.Current.PickPhotosAsync(new PickMediaOptions()
                        {
                            PhotoSize = PhotoSize.Medium
                        },
                        new MultiPickerOptions()
                        {
                            DoneButtonTitle = AppResource.Confirm,
                        }
                    );

                    // A null list means there is nothing to add, and the attachments stay as they
                    // were.
                    if (fileArray == null)
                    {
                        return;
                    }

                    foreach (MediaFile file in fileArray)
                    {
                        AttachmentItemModel itemModelTemp = new AttachmentItemModel()
                        {
                            MediaType = IMMediaType.Picture,
                            Content = file.Path,
                        };

                        _attachmentArray.Add(itemModelTemp);
                    }

                    ImageAttach = GetImageAttach();
                }
            }
        }

        /// <summary>
        /// Cell models reach this command through the 'BindingContext.CellTappedCommand' name;
        /// parameters that are not cell models are ignored.
        /// </summary>
        public Command CellTappedCommand => new Command(t =>
        {
            OAAddCustomerCellModel cellModel = t as OAAddCustomerCellModel;
            if (cellModel != null)
            {
                HandleCellLogic(cellModel);
            }
        });


        /// <summary>
        /// Fetches the last selected company, then returns without action in read-only mode. Each
        /// case either opens a picker page and applies its returned value in a callback, or calls a
        /// hook. Cell types without a case do nothing.
        /// </summary>
        private async void HandleCellLogic(OAAddCustomerCellModel cellModel)
        {
            CompanyModel company = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);

            if (!PageCanEdit)
            {
                return;
            }

            switch (cellModel.CellType)
            {
                case OAAddCustomerCellTypeEnum.Contact:
                {
                    OACRMParamsModel paramsModel = new OACRMParamsModel()
                    {
                        IsSelModel = true,
                        Company = company,
                        IsOriDataToBack = true,
                    };
                    // The callback replaces the whole contact list with the returned selection and
                    // rewrites ContactName; a result that is not a contact list changes nothing.
                    await AsyncNavigatonTo("OAContactListPage", paramsModel, false, false, true,
                        resultModel =>
                        {
                            List<OAContactModel> resultArray = resultModel as List<OAContactModel>;
                            if (resultArray != null)
                            {
                                _contactArray = resultArray;
                                UpdateContactor();
                            }
                        });
                    break;
                }

                case OAAddCustomerCellTypeEnum.Type:
                {
                    await AsyncNavigatonTo("OACustomerTypePage", "", false, false, true,
                        resultModel =>
                        {
                            CommonTitleContentModel resultTitleContent = resultModel as CommonTitleContentModel;
                            if (resultTitleContent != null)
                            {
                                // The type page returns the group code as Title text; short.Parse
                                // throws unless that text is an integer within the short range.
                                _mainModel.GroupCode = short.Parse(resultTitleContent.Title);
                                _mainModel.GroupCodeName = resultTitleContent.Content;
                            }
                        });
                    break;
                }
                case OAAddCustomerCellTypeEnum.Sex:
                {
                    ChooseGenderAction();
                    break;
                }
                case OAAddCustomerCellTypeEnum.CustomerField:
                {
                    CustomerFieldCellAction(cellModel);
                    break;
                }
                case OAAddCustomerCellTypeEnum.Location:
                {
                    // The 'IsShowSearchBar' string is passed as the navigation parameter, and a
                    // returned map model sets the customer's position and address.
                    await AsyncNavigatonTo("AmapNearByListPage", "IsShowSearchBar", false, false, true,
                        resultModel =>
                        {
                            OAAmapModel amapModel = resultModel as OAAmapModel;
                            if (amapModel != null)
                            {
                                UpdateCustomerLocation(amapModel);
                            }
                        });
                    break;
                }
                case OAAddCustomerCellTypeEnum.Owner:
                {
                    ChooseProjectMembers(cellModel);
                    break;
                }
                case OAAddCustomerCellTypeEnum.TenderProjectOwner:
                {
                    ChooseProjectOwner(cellModel);
                    break;
                }
                case OAAddCustomerCellTypeEnum.CustomerBelongSelect:
                {
                    ChooseBelongCustomer(cellModel);
                    break;
                }
            }
        }

        /// <summary>
        /// Empty here; derived classes can override this and the next two hooks to handle these
        /// cell types.
        /// </summary>
        protected virtual void ChooseProjectMembers(OAAddCustomerCellModel cellModel)
        {
        }

        protected virtual void ChooseProjectOwner(OAAddCustomerCellModel cellModel)
        {
        }

        protected virtual void ChooseBelongCustomer(OAAddCustomerCellModel cellModel)
        {
        }

        /// <summary>
        /// Coordinates are narrowed from the map model's values to float, which keeps about seven
        /// significant digits.
        /// </summary>
        private void UpdateCustomerLocation(OAAmapModel mapModel)
        {
            if (_mainModel == null)
            {
                return;
            }

            _mainModel.Lat = (float) mapModel.Latitude;
            _mainModel.Lng = (float) mapModel.Longitude;
            _mainModel.LocAddress = mapModel.GetFullAddress();
        }

        /// <summary>
        /// Linear search returning the first definition with a matching ID, or null when
        /// definitions are not loaded or none match.
        /// </summary>
        CustomFieldModel FindCustomerField(int fieldID)
        {
            if (_oriFieldArray == null)
            {
                return null;
            }

            CustomFieldModel findModel = null;
            foreach (CustomFieldModel o in _oriFieldArray)
            {
                if (o.FieldID == fieldID)
                {
                    findModel = o;
                    break;
                }
            }

            return findModel;
        }

        /// <summary>
        /// Only dropdown selection, date, date-time and time fields act on a tap; other fields are
        /// typed straight into their cells. Each picker writes a formatted string into
        /// cellModel.Content, which JoinCustomerFieldData later copies. On iOS a dialog page is
        /// shown and the method returns early; other platforms use the date picker service.
        /// </summary>
        void CustomerFieldCellAction(OAAddCustomerCellModel cellModel)
        {
            CustomFieldModel fieldModel = FindCustomerField(cellModel.FieldID);
            if (fieldModel == null)
            {
                return;
            }

            if (fieldModel.FieldType == FieldType.Selection && fieldModel.IsDropDown)
            {
                ActionSheetConfig actionSheetConfig = new ActionSheetConfig();
                foreach (DropDownItemModel model in fieldModel.DropDownSetting.DropDownItems)
                {
                    string showName = model.Name;
                    // showName is declared inside the loop, so each action captures its own item's
                    // name.
                    actionSheetConfig.Add(showName, () => { cellModel.Content = showName; });
                }

                actionSheetConfig.SetCancel(AppResource.Cancel, null);
                UserDialogs.Instance.ActionSheet(actionSheetConfig);
            }
            else if (fieldModel.FieldType == FieldType.Date)
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    DialogParameters parameters = new DialogParameters
                    {
                        {"DateTimeType", "Date"},
                        {"DateTime", DateTime.Now},
                    };
                    _dialogService.ShowDialog("DateTimePickerDialogPage", parameters, (dialogResult) =>
                    {
                        if (dialogResult != null)
                        {
                            // A result of DateTime.MinValue counts as no choice and leaves the
                            // content unchanged; the same rule holds in the date-time and time
                            // dialogs below.
                            DateTime result = dialogResult.Parameters.GetValue<DateTime>("Result");
                            if (result == DateTime.MinValue)
                            {
                                return;
                            }

                            cellModel.Content = TimeTypeHelper.ChangeTimeToFormatStr(result, "yyyy.MM.dd");
                        }
                    });

                    return;
                }

                // The callback writes only when it receives a DateTime, so any other value leaves
                // the content unchanged.
                _datePickerService.ShowDatePicker(t =>
                    {
                        if (t is DateTime)
                        {
                            DateTime resultTime = (DateTime) t;
                            cellModel.Content = TimeTypeHelper.ChangeTimeToFormatStr(resultTime, "yyyy.MM.dd");
                        }
                    },
                    null);
            }
            else if (fieldModel.FieldType == FieldType.DateTime)
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    DialogParameters parameters = new DialogParameters
                    {
                        {"DateTimeType", "DateAndTime"},
                        {"DateTime", DateTime.Now},
                    };
                    _dialogService.ShowDialog("DateTimePickerDialogPage", parameters, (dialogResult) =>
                    {
                        if (dialogResult != null)
                        {
                            DateTime result = dialogResult.Parameters.GetValue<DateTime>("Result");
                            if (result == DateTime.MinValue)
                            {
                                return;
                            }

                            cellModel.Content = TimeTypeHelper.ChangeTimeToFormatStr(result, "yyyy.MM.dd HH:mm");
                        }
                    });

                    return;
                }

                _datePickerService.ShowDateTimePicker(t =>
                    {
                        if (t is DateTime)
                        {
                            DateTime resultTime = (DateTime) t;
                            cellModel.Content = TimeTypeHelper.ChangeTimeToFormatStr(resultTime, "yyyy.MM.dd HH:mm");
                        }
                    },
                    null);
            }
            else if (fieldModel.FieldType == FieldType.Time)
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    DialogParameters parameters = new DialogParameters
                    {
                        {"DateTimeType", "Time"},
                        {"DateTime", DateTime.Now},
                    };
                    _dialogService.ShowDialog("DateTimePickerDialogPage", parameters, (dialogResult) =>
                    {
                        if (dialogResult != null)
                        {
                            DateTime result = dialogResult.Parameters.GetValue<DateTime>("Result");
                            if (result == DateTime.MinValue)
                            {
                                return;
                            }

                            cellModel.Content = TimeTypeHelper.ChangeTimeToFormatStr(result, "HH:mm");
                        }
                    });

                    return;
                }

                _datePickerService.ShowTimePicker(t =>
                    {
                        if (t is DateTime)
                        {
                            DateTime resultTime = (DateTime) t;
                            cellModel.Content = TimeTypeHelper.ChangeTimeToFormatStr(resultTime, "HH:mm");
                        }
                    },
                    null);
            }
        }

        protected virtual void ChooseGenderAction()
        {
        }

        /// <summary>
        /// The right navigation button always goes through CongfirmBtnAction, which decides between
        /// switching to edit mode and saving.
        /// </summary>
        public Command NavRightBtnCommand => new Command(t => { CongfirmBtnAction(); });

        /// <summary>
        /// A JSON round trip turns any object into a property-name-to-value dictionary, the row
        /// shape used in every posted table here.
        /// </summary>
        public Dictionary<string, object> ChangeObjectToDictionary(object transObject)
        {
            return JsonHelper.Deserialize<Dictionary<string, object>>(JsonHelper.Serialize(transObject, false), false);
        }

        /// <summary>
        /// Looks up the display name for the loaded GroupCode among the customer partner groups. It
        /// runs asynchronously, so GroupCodeName is filled in after loading finishes; no match or a
        /// null result leaves the name unchanged.
        /// </summary>
        async void GetCustomerTypeInfo()
        {
            var result = await OAService.PartnerGroupAsync(_companyModel, PartnerType.Customer);
            if (result != null)
            {
                foreach (PartnerGroupModel model in result)
                {
                    if (model.Code == _mainModel.GroupCode)
                    {
                        _mainModel.GroupCodeName = model.Name;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the cells from the start and copies each custom field cell's Content into
        /// mainTableDic under its FieldName, overwriting any value that came from _mainModel. It
        /// stops at the first cell that is not a custom field cell, which works only because
        /// UpdateContentInfo puts those cells first. Cells whose definition cannot be found are
        /// skipped.
        /// </summary>
        public void JoinCustomerFieldData(Dictionary<string, object> mainTableDic)
        {
            bool isOver = false;
            foreach (var array in CellItemSource)
            {
                if (isOver)
                {
                    return;
                }

                foreach (var item in array)
                {
                    OAAddCustomerCellModel modelTemp = item as OAAddCustomerCellModel;
                    if (modelTemp != null)
                    {
                        if (modelTemp.CellType != OAAddCustomerCellTypeEnum.CustomerField)
                        {
                            isOver = true;
                            break;
                        }

                        CustomFieldModel searchModel = FindCustomerField(modelTemp.FieldID);
                        if (searchModel == null)
                        {
                            continue;
                        }

                        mainTableDic[searchModel.FieldName] = modelTemp.Content;
                    }
                    else
                    {
                        isOver = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Dictionary form of the main model that derived classes can override.
        /// </summary>
        protected virtual Dictionary<string, object> GetMainModelInfo()
        {
            return ChangeObjectToDictionary(_mainModel);
        }

        /// <summary>
        /// Uses only the first row of the main table. It keeps that row raw for custom field
        /// prefill and maps it onto a new model, and a GroupCode above zero starts the group name
        /// lookup.
        /// </summary>
        protected virtual void FillOriDataOfMainTable(Dictionary<string, List<Dictionary<string, object>>> dataSource)
        {
            if (dataSource.ContainsKey(MainTableName))
            {
                List<Dictionary<string, object>> mainArray = dataSource[MainTableName];
                if (mainArray != null && mainArray.Count > 0)
                {
                    var mainDic = mainArray.FirstOrDefault();
                    _oriCustomerFieldDataSource = mainDic;
                    _mainModel = JsonHelper.Deserialize<OAAddCustomerModel>(JsonHelper.Serialize(mainDic, false), false);

                    if (_mainModel.GroupCode > 0)
                    {
                        GetCustomerTypeInfo();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a one-row main table from the model plus the custom field values. The row is
        /// marked U only when a stored record was loaded; a new record's row carries no RowStatus.
        /// The literal key matches MainTableName.
        /// </summary>
        protected virtual Dictionary<string, List<Dictionary<string, object>>> GetPostMainTableInfo()
        {
            Dictionary<string, List<Dictionary<string, object>>> tableDic = new Dictionary<string, List<Dictionary<string, object>>>();
            List<Dictionary<string, object>> listModel = new List<Dictionary<string, object>>();

            var model = ChangeObjectToDictionary(_mainModel);
            JoinCustomerFieldData(model);
            if (remberDataSource != null)
            {
                model["RowStatus"] = "U";
            }

            listModel.Add(model);
            tableDic["T_OCRD"] = listModel;
            return tableDic;
        }

        /// <summary>
        /// Splits stored attachments by media type: Picture rows go to the image list and all other
        /// rows to the file list.
        /// </summary>
        protected virtual void FillOriDataAttachmentTable(Dictionary<string, List<Dictionary<string, object>>> dataSource)
        {
            if (dataSource.ContainsKey(AttachmentTableName))
            {
                List<Dictionary<string, object>> attachmentArray = dataSource[AttachmentTableName];
                if (attachmentArray != null && attachmentArray.Count > 0)
                {
                    var arrayTemp =
                        JsonHelper.Deserialize<List<AttachmentItemModel>>(JsonHelper.Serialize(attachmentArray, false),
                            false);
                    foreach (var item in arrayTemp)
                    {
                        if (item.MediaType == IMMediaType.Picture)
                        {
                            _attachmentArray.Add(item);
                        }
                        else
                        {
                            FileAttachmentList.Add(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Serializes pictures, then files, and compares them with stored attachment rows using the
        /// default key list, so a removed attachment is posted as a D copy of its stored row.
        /// </summary>
        protected virtual Dictionary<string, List<Dictionary<string, object>>> GetAttachmentTableInfo()
        {
            Dictionary<string, List<Dictionary<string, object>>> tableDic = new Dictionary<string, List<Dictionary<string, object>>>();
            List<Dictionary<string, object>> arrayModel = new List<Dictionary<string, object>>();

            foreach (var item in _attachmentArray)
            {
                var model = ChangeObjectToDictionary(item);
                arrayModel.Add(model);
            }

            //附件
            foreach (var item in FileAttachmentList)
            {
                var model = ChangeObjectToDictionary(item);
                arrayModel.Add(model);
            }

            ConfigRowStatusForData(arrayModel, AttachmentTableName, null);
            tableDic[AttachmentTableName] = arrayModel;
            return tableDic;
        }

        /// <summary>
        /// Loads stored contacts and rebuilds ContactName from them, using the same '、' separator
        /// as UpdateContactor.
        /// </summary>
        protected virtual void FillOriDataOfOtherTable(Dictionary<string, List<Dictionary<string, object>>> dataSource)
        {
            if (dataSource.ContainsKey("T_OCPR"))
            {
                List<Dictionary<string, object>> contactArray = dataSource["T_OCPR"];
                if (contactArray != null && contactArray.Count > 0)
                {
                    _contactArray =
                        JsonHelper.Deserialize<List<OAContactModel>>(JsonHelper.Serialize(contactArray, false), false);
                    List<string> names = new List<string>();
                    foreach (OAContactModel contactModel in _contactArray)
                    {
                        names.Add(contactModel.Name);
                    }

                    _mainModel.ContactName = string.Join("、", names);
                }
            }
        }

        /// <summary>
        /// Stamps each contact with the customer's CardCode, or an empty string when there is none,
        /// before serializing; this changes the models in _contactArray itself. Contacts match
        /// stored rows by ID alone. An empty T_OCRD2 list is included on every save.
        /// </summary>
        protected virtual Dictionary<string, List<Dictionary<string, object>>> GetOtherTableInfo()
        {
            Dictionary<string, List<Dictionary<string, object>>> dict = new Dictionary<string, List<Dictionary<string, object>>>();
            List<Dictionary<string, object>> contactModelList = new List<Dictionary<string, object>>();
            foreach (var model in _contactArray)
            {
                model.CardCode = _mainModel.CardCode;
                if (string.IsNullOrEmpty(model.CardCode))
                {
                    model.CardCode = "";
                }

                contactModelList.Add(ChangeObjectToDictionary(model));
            }

            ConfigRowStatusForData(contactModelList, "T_OCPR", new List<string> {"ID"});

            dict["T_OCPR"] = contactModelList;

            dict["T_OCRD2"] = new List<Dictionary<string, object>>();
            return dict;
        }

        /// <summary>
        /// Merges the three table dictionaries by concatenation. ToDictionary throws if two parts
        /// produce the same table name, so each part must use distinct keys.
        /// </summary>
        private object GetPostParams()
        {
            Dictionary<string, List<Dictionary<string, object>>> tableDic = new Dictionary<string, List<Dictionary<string, object>>>();
            tableDic = tableDic.Concat(GetPostMainTableInfo()).ToDictionary(k => k.Key, v => v.Value);
            tableDic = tableDic.Concat(GetAttachmentTableInfo()).ToDictionary(k => k.Key, v => v.Value);
            tableDic = tableDic.Concat(GetOtherTableInfo()).ToDictionary(k => k.Key, v => v.Value);
            return tableDic;
        }

        /// <summary>
        /// Recomputes the button text instead of reading NavRightStr and branches on it. Edit turns
        /// on edit mode and rebuilds the cells so their IsEnable values follow; Confirm posts. A
        /// master model means the record exists and is updated by AroundValue; otherwise it is
        /// added. On a null result the loading indicator is hidden and the page stays open.
        /// </summary>
        public async void CongfirmBtnAction()
        {
            string navRightStr = GetNavRightStr();
            if (navRightStr == "")
            {
                return;
            }

            if (navRightStr == AppResource.Edit)
            {
                // Only reachable while read-only, so this toggle always turns editing on.
                PageCanEdit = !PageCanEdit;
                NavRightStr = GetNavRightStr();
                UpdateContentInfo();
            }
            else
            {
                if (_masterModel != null)
                {
                    // The loading indicator covers only the service call and is hidden before the
                    // result is checked.
                    ToastHelper.ShowLoading(AppResource.UpLoading);
                    var resultModel =
                        await OAService.UpdateDocumentAsync(_companyModel, PostFormID, _masterModel.AroundValue,
                            GetPostParams());
                    ToastHelper.HideLoading();
                    if (resultModel != null)
                    {
                        await ToastHelper.ShowToastSuccessAsync(AppResource.Update_Success_Notice, 1500);
                        await AsyncGoBack(null);
                    }
                }
                else
                {
                    ToastHelper.ShowLoading(AppResource.UpLoading);
                    var resultModel = await OAService.AddDocumentAsync(_companyModel, PostFormID, GetPostParams());
                    ToastHelper.HideLoading();
                    if (resultModel != null)
                    {
                        await ToastHelper.ShowToastSuccessAsync(AppResource.UploadSuccess, 1500);
                        await AsyncGoBack(null);
                    }
                }
            }
        }
    }
}
