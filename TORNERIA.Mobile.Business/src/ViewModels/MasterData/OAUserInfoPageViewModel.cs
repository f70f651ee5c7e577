/*
 * Shows one user's profile card from a UserModel passed in navigation, and offers a phone call and
 * a link to a related master-data page. NavigationTransParams stores the model along with its
 * company and user ids. QuerySQLDataInfoAsync then asks UserService for a fresher copy, and
 * ConfigLayoutInfo rebuilds DynamicItemSource as a single section of rows. The stored ids drive
 * UserHeaderCommand, and CompanySelCommand records the position of the tapped title and then
 * reloads from the model that was first passed in.
 */
using System;
using System.Collections.Generic;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using Xamarin.Essentials;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;

namespace TORNERIA.Mobile.Business.ViewModels.MasterData
{
    public class OAUserInfoPageViewModel : SAPCallBackBaseModel
    {
        public OAUserInfoPageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        private UserModel _curUserModel;


        public override void NavigationTransParams(object parameters)
        {
            if (parameters is UserModel uModel)
            {
                _curUserModel = uModel;
                // The header image comes from the passed model right away, while the rest of the
                // card waits for the async lookup below.
                HeaderURL = uModel.IconUrl;
                companyID = uModel.CompanyID;
                userSign = uModel.UserSign;
                remberTransUserModel = uModel;
                QuerySQLDataInfoAsync(uModel);
            }
        }

        private async void QuerySQLDataInfoAsync(UserModel uModel)
        {
            // The lookup uses the ids of _curUserModel. A null result keeps the model already
            // held, so the card is still built from that model.
            var tempUser = await UserService.GetUserWithoutCompanyAsync(_curUserModel.UserSign, _curUserModel.CompanyID);
            if (tempUser != null)
            {
                _curUserModel = tempUser;
            }
            ConfigLayoutInfo();
        }

        private int chooseIndex = 0;
        private int companyID;
        private int userSign;
        private int _selCompanyID;
        private UserModel remberTransUserModel;


        private void ConfigLayoutInfo()
        {
            // The single section starts with the plain string "HeaderImageCell" instead of a
            // content model, followed by six title/content rows. The name row is flagged as first,
            // and the remark row, whose content is always empty, is flagged as last.
            List<List<object>> contentArray = new List<List<object>>();
            List<object> userModels = new List<object>();

            UserHeadName = _curUserModel.UserName;

            userModels.Add("HeaderImageCell");
            userModels.Add(GetContentModel(AppResource.NickerName, _curUserModel.UserName, true));
            userModels.Add(GetContentModel(AppResource.Mobilephone, _curUserModel.MobilePhone));
            userModels.Add(GetContentModel(AppResource.Email, _curUserModel.Email));
            userModels.Add(GetContentModel(AppResource.Dept, _curUserModel.DeptNames));
            userModels.Add(GetContentModel(AppResource.Role, _curUserModel.RoleNames));
            var remarkModel = GetContentModel(AppResource.Remark, "");
            remarkModel.IsLastCell = true;
            userModels.Add(remarkModel);

            contentArray.Add(userModels);

            DynamicItemSource = contentArray;
        }

        /// <summary>
        /// Every row uses the "NormalTitleContent" template and binds to itself; only the flag
        /// passed here marks a first cell.
        /// </summary>
        private CommonTitleContentModel GetContentModel(string title, string content, bool isFirstCell = false)
        {
            return new CommonTitleContentModel
            {
                Title = title,
                Content = content,
                IsBindingSelf = true,
                IsFirstCell = isFirstCell,
                TemplateName = "NormalTitleContent"
            };
        }




        private List<OAMasterTitleModel> _itemArray;
        public List<OAMasterTitleModel> ItemNameArray
        {
            get { return _itemArray; }
            set { SetProperty(ref _itemArray, value); }
        }

        private List<List<object>> _contentArray;
        public List<List<object>> DynamicItemSource
        {
            get { return _contentArray; }
            set { SetProperty(ref _contentArray, value); }
        }

        private string _headURL;
        public string HeaderURL
        {
            get { return _headURL; }
            set { SetProperty(ref _headURL, value); }
        }

        private string _userName;
        public string UserHeadName
        {
            get { return _userName; }
            set { SetProperty(ref _userName, value); }
        }

        /// <summary>
        /// 打电话按钮布局信息
        /// </summary>
        public Rectangle PhoneBtnLayoutBounds
        {
            get
            {
                // The call button gets half of the device width left after 56 points of margins.
                // For example, a width of 376 gives (376 - 56) / 2 = 160, placed at x 15, y 16,
                // with a height of 44.
                var cWidth = (EnvironmentService.DeviceWidth - 56) / 2;
                return new Rectangle(15, 16, cWidth, 44);
            }
        }

        public Command CallPhoneCommand
        {
            get
            {
                return new Command(t =>
                {
                    CallPhoneAction();
                });
            }
        }

        private void CallPhoneAction()
        {
            // Does nothing when the user has no mobile number. Any exception from PhoneDialer.Open
            // is swallowed, so a failed dial simply has no effect.
            var tellPhone = _curUserModel.MobilePhone;
            if (string.IsNullOrEmpty(tellPhone))
            {
                return;
            }

            try
            {
                PhoneDialer.Open(tellPhone);
            }
            catch (Exception)
            {

            }
        }

        public Command UserHeaderCommand
        {
            get
            {
                return new Command(async t =>
                {
                    // Loads the company by the stored id and opens "OAMasterDataPage" with the
                    // approval type and the user's sign, as text, as the around value.
                    var company = await CompanyService.GetCompanyAsync(companyID);
                    OAMasterTransModel transModel = new OAMasterTransModel
                    {
                        CompanyModel = company,
                        Type = Core.Models.Enums.OAMasterDataTypeEnum.OABillApproved,
                        AroundValue = userSign.ToString()
                    };
                    await AsyncNavigatonTo("OAMasterDataPage", transModel);
                });
            }
        }

        public Command BackCommand
        {
            get
            {
                return new Command(async t =>
                {
                    await AsyncGoBack();
                });
            }
        }

        public Command CompanySelCommand
        {
            get
            {
                return new Command(t =>
                {
                    if (t is OAMasterTitleModel title)
                    {
                        // chooseIndex becomes the position of the first item whose Index matches
                        // the tapped title, and stays as it was if none matches; the reload that
                        // follows starts from remberTransUserModel.
                        int innerIndex = 0;
                        foreach (OAMasterTitleModel cell in ItemNameArray)
                        {
                            if (cell.Index == title.Index)
                            {//点击的位置
                                chooseIndex = innerIndex;
                                break;
                            }
                            innerIndex = innerIndex + 1;
                        }

                        QuerySQLDataInfoAsync(remberTransUserModel);
                    }
                });
            }
        }
    }
}
