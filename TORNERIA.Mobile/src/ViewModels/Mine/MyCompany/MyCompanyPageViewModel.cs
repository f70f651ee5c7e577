/*
 * Shows the stored companies as a selectable list, along with the selected company's login state
 * and a QR code that describes it. ViewWillAppear runs LoadUI, which awaits UpdateCompanyInfo to
 * rebuild CompanyInfoData from CompanyService and reset the selection to the first row. UpdateUI
 * then derives the visibility flags, Company, IsLogin/IsLogoff and BarcodeValue from _selIndex.
 * The rows hold only company IDs, so UpdateUI resolves the row at _selIndex back to the full
 * record in _companyList. Selecting a row, logging off or returning from the login dialog runs
 * UpdateUI again.
 */
using TORNERIA.EntityModel.Common;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.Mobile.Core.Attributes;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Mine;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using Prism.Navigation;
using Prism.Services.Dialogs;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZXing.Common;
using ZXing.Net.Mobile.Forms;
using ZXing.QrCode;
using static TORNERIA.Mobile.Core.Models.Base.SAPCallBackBaseModel;
using TORNERIA.DataUtils.Security;
using TORNERIA.DataUtils.Helper;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.ViewModels.Mine.MyCompany
{
    [RegionPager(RegionPagerAttribute.MineGroup,"单位信息",RegionPagerAttribute.SAPPlatform)]
    public class MyCompanyPageViewModel : SAPCallBackBaseModel
    {
        private readonly IDialogService _dialogService;

        /// <summary>
        /// Position of the highlighted row in CompanyInfoData. UpdateUI indexes with it directly,
        /// so it must stay below the row count.
        /// </summary>
        private int _selIndex;
        private List<CompanyModel> _companyList;
        private List<CommonTitleContentModel> _companyArray;
        private bool _collectionViewIsVisible;
        private CompanyModel _company;
        private bool _isLogin;
        private bool _isLogoff;
        private bool _isShowScrollview;

        private string _barcodeValue;

        public MyCompanyPageViewModel(
            INavigationService navigationService,
            IDialogService dialogService)
            : base(navigationService)
        {
            Title = AppResource.MineCompany;

            _dialogService = dialogService;
        }

        public override void NavigationTransParams(object parameters)
        {

        }

        public override void ViewWillAppear(object parameters)
        {
            LoadUI();
        }

        private async void LoadUI()
        {
            await UpdateCompanyInfo();
            UpdateUI();
        }

        /// <summary>
        /// Two passes over the same list order the rows: the first pass keeps companies whose
        /// LoginUser is set, the second keeps the rest. For A (logged in), B (not) and C (logged
        /// in), the rows come out A, C, B. Each row holds the icon URL or a default image name in
        /// Title, the name in Content, and the company ID in Index. If the service returns null,
        /// the rows and _selIndex stay as they were. The method always returns true.
        /// </summary>
        private async Task<bool> UpdateCompanyInfo()
        {
            _companyList = await CompanyService.GetAllCompanyAsync();
            if (_companyList != null)
            {
                List<CommonTitleContentModel> modelList = new List<CommonTitleContentModel>();
                int tmpCount = _companyList.Count;
                for (int j = 0; j < 2; j++)
                {
                    for (int i = 0; i < tmpCount; i++)
                    {
                        CompanyModel tmpModel = _companyList[i];
                        //j == 0的时候先加载已经登录的单位，然后再加载未登录的单位
                        if (j == 0 && tmpModel.LoginUser == null || j != 0 && tmpModel.LoginUser != null)
                        {
                            continue;
                        }
                        CommonTitleContentModel baseModel = new CommonTitleContentModel()
                        {
                            Title = (string.IsNullOrEmpty(tmpModel.IconUrl) ? "contact_home_companydefault.png" : tmpModel.IconUrl),
                            Content = tmpModel.Name,
                            Index = tmpModel.ID
                        };
                        modelList.Add(baseModel);
                    }
                }
                // Only the first row is marked, which matches _selIndex 0. An empty list marks
                // nothing.
                if(modelList.Count > 0)
                {
                    modelList[0].IsSelected = true;
                }
                _selIndex = 0;
                CompanyInfoData = modelList;
            }
            return true;
        }

        /// <summary>
        /// Linear search of _companyList for the first company whose ID equals the argument.
        /// Returns null when the list is null or nothing matches.
        /// </summary>
        private CompanyModel FindCompanyWithID(int index)
        {
            if(_companyList == null)
            {
                return null;
            }
            CompanyModel company = null;
            foreach (CompanyModel model in _companyList)
            {
                if (model.ID == index)
                {
                    company = model;
                    break;
                }
            }
            return company;
        }

        private void UpdateUI()
        {
            // The scroll view needs at least one company and the selector needs more than one.
            // With a null list, both lifted comparisons are false.
            ScrollViewIsVisible = CompanyInfoData?.Count > 0;
            CollectionViewIsVisible = CompanyInfoData?.Count > 1;
            if(CompanyInfoData == null || CompanyInfoData.Count == 0)
            {
                return;
            }
            CommonTitleContentModel baseModel = CompanyInfoData[_selIndex];
            Company = FindCompanyWithID(baseModel.Index);
            // IsLogin is true when the company has no LoginUser, meaning login should be offered.
            // IsLogoff is always its opposite.
            IsLogin = Company?.LoginUser == null;
            IsLogoff = !IsLogin;
            Dictionary<string, string> dicInfo = new Dictionary<string, string>();
            dicInfo.Add("CompanyCode", (Company.ID.ToString() == null) ? "" : Company.ID.ToString());
            dicInfo.Add("WebServerAddress", Company.WebServer);
            // The QR payload is the company code plus the web server address, encrypted with
            // PlatformEncrypt, wrapped in a QRCodeModel tagged QRCodeType.Company and serialized
            // to JSON. That JSON string is what BarcodeValue holds.
            CompanyQRCodeInfoModel model = new CompanyQRCodeInfoModel()
            {
                CompanyCode = Company.CompanyCode, //单位编号
                WebServerAddress = Company.WebServer
            };
            string company = AESEncryptor.PlatformEncrypt(model);
            string tmpJsonStr = JsonHelper.Serialize(new QRCodeModel()
            {
                DataType = QRCodeType.Company,
                Data = company
            }, false);
            BarcodeValue = tmpJsonStr;
        }

        public List<CommonTitleContentModel> CompanyInfoData
        {
            get => _companyArray;
            set => SetProperty(ref _companyArray, value);
        }

        public bool CollectionViewIsVisible
        {
            get => _collectionViewIsVisible;
            set => SetProperty(ref _collectionViewIsVisible, value);
        }

        public CompanyModel Company
        {
            get => _company;
            set => SetProperty(ref _company, value);
        }

        public bool IsLogin
        {
            get => _isLogin;
            set => SetProperty(ref _isLogin, value);
        }

        public bool IsLogoff
        {
            get => _isLogoff;
            set => SetProperty(ref _isLogoff, value);
        }

        public bool ScrollViewIsVisible
        {
            get => _isShowScrollview;
            set => SetProperty(ref _isShowScrollview, value);
        }

        public Command NavRightBtnCommand => new Command(
            async t =>
            {
                await AsyncNavigatonTo(
                    nameof(Core.Models.Mine.Menu.MineMenuModel.CompanyListPage)
                    , "");
            });

        /// <summary>
        /// Marks only the rows whose ID matches the tapped row and stores that row's position in
        /// _selIndex, then redraws the details. If no row matches, every row is cleared but
        /// _selIndex keeps its old value.
        /// </summary>
        public Command CompanySelCommand => new Command(t =>
        {
            if (t is CommonTitleContentModel tmpRes)
            {
                int tmpItemLen = CompanyInfoData.Count;
                for (int k = 0; k < tmpItemLen;k++)
                {
                    CommonTitleContentModel tmpModel = CompanyInfoData[k];
                    if(tmpModel.Index == tmpRes.Index)
                    {
                        _selIndex = CompanyInfoData.IndexOf(tmpModel);
                        tmpModel.IsSelected = true;
                    }
                    else
                    {
                        tmpModel.IsSelected = false;
                    }
                }
                UpdateUI();
            }
        });

        /// <summary>
        /// The details are redrawn only when the logoff succeeds.
        /// </summary>
        public Command LogoffCommand => new Command(
            async t =>
            {
                if(await CompanyService.Logoff(Company))
                {
                    UpdateUI();
                }
            });

        public Command LoginCommand => new Command(t =>
        {
            DialogParameters dialogParameters = new DialogParameters()
            {
                {"Company",Company }
            };
            // The dialog receives the current Company under the key "Company", and LoginSuccess
            // handles its result.
            _dialogService.ShowDialog(
                nameof(Core.Models.Mine.Menu.MineMenuModel.CompanyLoginPage), dialogParameters, LoginSuccess);
        });

        /// <summary>
        /// A missing result or a missing Company parameter changes nothing. On success, the ID is
        /// stored as the last selected company and _companyList is fetched again so that UpdateUI
        /// sees the new LoginUser. The rows and _selIndex are kept, so the same row stays selected.
        /// </summary>
        private async void LoginSuccess(IDialogResult dialogResult)
        {
            if(dialogResult == null)
            {
                return;
            }
            CompanyModel model = dialogResult.Parameters.GetValue<CompanyModel>(nameof(Company));
            if(model == null)
            {
                return;
            }
            EnvironmentService.LastSelectCompanyID = model.ID;
            _companyList = await CompanyService.GetAllCompanyAsync();
            UpdateUI();
        }

        /// <summary>
        /// Each read returns a new object: a 350 by 350 code with ECI disabled and UTF-8 as the
        /// character set for the JSON text.
        /// </summary>
        public QrCodeEncodingOptions BarcodeOptions => new QrCodeEncodingOptions
        {
            Height = 350,
            Width = 350,
            DisableECI = true,
            CharacterSet = "UTF-8",
        };

        public string BarcodeValue
        {
            get => _barcodeValue;
            set => SetProperty(ref _barcodeValue,value);
        }

        /// <summary>
        /// Builds a centered 350 by 350 QR image view for the given text, setting only the size
        /// options.
        /// </summary>
        private ZXingBarcodeImageView GenerateQR(string codeValue)
        {
            var barcode = new ZXingBarcodeImageView
            {
                BarcodeFormat = ZXing.BarcodeFormat.QR_CODE,
                BarcodeOptions = new QrCodeEncodingOptions
                {
                    Height = 350,
                    Width = 350
                },
                BarcodeValue = codeValue,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 350,
                HeightRequest = 350
            };
            return barcode;
        }
    }
}
