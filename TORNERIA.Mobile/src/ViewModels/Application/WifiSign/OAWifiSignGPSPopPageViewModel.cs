/*
 * Drives a popup where the user confirms a field punch: it receives an OAWifiSignPopModel, shows
 * its address and time, lets the user take a watermarked photo and type a remark, and then
 * submits. NavigationTransParams has to run first, because the photo and commit commands read
 * _popModel without checking it for null. The layout properties work out every frame from the
 * device size. Keyboard notices move the popup up so its entry stays visible. On commit, any photo
 * is uploaded first. Then either a local record item goes back to the previous page, or a save
 * request goes to the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.AppModel;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Business.WifiSign.Req;
using TORNERIA.EntityModel.Business.WifiSign.Resp;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace TORNERIA.Mobile.ViewModels.Application.WifiSign
{
    public class OAWifiSignGPSPopPageViewModel : SAPCallBackBaseModel
    {
        public OAWifiSignGPSPopPageViewModel(INavigationService navigationService, KeyboardNoticeService keyboardNoticeService )
               : base(navigationService)
        {
            CloseCommand = new DelegateCommand(Close);

            this._keyboardService = keyboardNoticeService;
            // Each keyboard height notice from the service calls KeyboardHeighChanged, which
            // recomputes PopFrameRect.
            this._keyboardService.AddKeyboardNotice(KeyboardHeighChanged);
        }


        #region Entensions

        public override void NavigationTransParams(object parameters)
        {
            // Parameters of any other type are ignored, so _popModel and the displayed texts keep
            // their defaults.
            if(parameters is OAWifiSignPopModel model)
            {
                this._popModel = model;

                //默认固定高度
                {
                    // Turns the pixel height into device-independent units by dividing by the
                    // density; a density of zero counts as 1 so the division cannot fail. For
                    // example, 2400 px at density 3 gives 800.
                    double height = DeviceDisplay.MainDisplayInfo.Height / (DeviceDisplay.MainDisplayInfo.Density == 0 ? 1 : DeviceDisplay.MainDisplayInfo.Density);
                    this._deviceHeight = (int)height;
                    // Centres the popup vertically using integer division: with DeviceHeight 800
                    // and POPHeight 490, the top margin is (800 - 490) / 2 = 155.
                    this.PopFrameRect = new Thickness(0, (double)((EnvironmentService.DeviceHeight - this.POPHeight) / 2), 0, 0);
                }

                this.GPSAddress = model?.GPSAddress;
                this.WorkTime = model?.Time;
            }
        }


        #endregion

        #region Field



        OAWifiSignPopModel _popModel;
        KeyboardNoticeService _keyboardService;


        int _deviceHeight = 100;
        Thickness _popFrame = new Thickness(0,0,0,0);

       bool _gpsPhotoVisible;
        string _photoPath;
        OAAlbumCellModel _photoCellModel;

        string _gpsAddress;
        string _workTime;
        string _remark;
        #endregion


        #region Commin

        public DelegateCommand CloseCommand { get; }
        public Command CellBtnCommand => new Command((t) =>
        { });

        /// <summary>
        /// Passes null as the result handed back to the previous page, which marks the popup as
        /// closed without a record.
        /// </summary>
        async void Close()
        {
            await AsyncGoBack(null);
            
        }

        #endregion

        #region Private

        public event Action<IDialogParameters> RequestClose;



        public void KeyboardHeighChanged(int heigh)
        {
            // Lifts the centred popup by the keyboard height and clamps it at 0 so the top margin
            // never goes negative. With 800 and 490, a 300-high keyboard gives 155 - 300, clamped
            // to 0. A height of 0 restores the centred 155.
            var height = (int)Math.Max(0, (EnvironmentService.DeviceHeight - this.POPHeight) / 2.0 - heigh);
            this.PopFrameRect = new Thickness(0, (double)height, 0, 0);
        }


        #endregion


        #region 照片

        /// <summary>
        /// Watermark lines are gathered only when an address model exists, in this order: time,
        /// date, user name if the login user is known, then the full address. With no address, the
        /// list stays empty and the watermark stays null.
        /// </summary>
        public Command TakePhotoCommand=> new Command(async (t) =>
        {
            var list = new List<string>();

            if(_popModel.AddressModel!=null)
            {
                var time = TimeTypeHelper.ChangeTimeToFormatStr(null, "HH:mm");
                list.Add(time);
                var day = TimeTypeHelper.ChangeTimeToFormatStr(null, "yyyy.MM.dd");
                list.Add(day);

                if(_popModel.CompanyModel != null && _popModel.CompanyModel.LoginUser != null)
                {
                    list.Add(_popModel.CompanyModel.LoginUser?.UserName);
                }

                var replaceStr = _popModel.AddressModel.GetFullAddress();
                list.Add(replaceStr);
            }

            //添加水印
            string waterMask = null;
            if(list.Count > 0)
            {
                // iOS joins the lines with CR LF, and other platforms use LF only.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    waterMask = string.Join("\r\n", list);
                }
                else
                {
                    waterMask = string.Join("\n", list);
                }
            }

            // The camera call is handed to the permission check as a callback rather than made
            // directly. Its result replaces PhotoCellModel and shows the photo area.
            PermissionsCheckHelper.CameraPermissionCheck(async () =>
            {
                OAAlbumCellModel rlt = await EnvironmentService.AlbumPlatService.GetCameraImageAsync(waterMask, false, true);

                this.PhotoCellModel = rlt;
                this.GPSPhotoVisible = true;
            });

        });


        public bool GPSPhotoVisible
        {
            get
            {
                return this._gpsPhotoVisible;
            }
            set
            {
                this.SetProperty(ref _gpsPhotoVisible, value);
            }
        }





        #endregion



        #region POPFrame


        public Thickness PopFrameRect
        {
            get
            {
                return this._popFrame;
            }
            set
            {
                this.SetProperty(ref this._popFrame, value);
            }
        }

        public int POPWidth
        {
            get
            {
                // Leaves a 30-unit margin on each side, so a 375-wide device gives 315.
                return EnvironmentService.DeviceWidth - 60;
            }
        }

        public int POPHeight
        {
            get
            {
                // Clamps the height to the range 380 to 490. A DeviceHeight of 600 gives 420, 800
                // gives min(620, 490) = 490, and 500 gives 320, raised to 380.
                return Math.Max(380, Math.Min(EnvironmentService.DeviceHeight - 180, 490));
            }
        }

        public int POPContentHeight
        {
            get
            {
                // Subtracts 110 from the popup height, matching the 50 top offset of
                // POPContentFrame, so 490 gives 380.
                return this.POPHeight - (10 + 50 + 50);

            }
        }

        public int POPContentWidth
        {
            get
            {
                return this.POPWidth - 26;
            }
        }

        public Rectangle POPContentFrame
        {
            get
            {
                return new Rectangle(13, 50, this.POPWidth - 26, this.POPHeight - (10 + 50 + 50));
            }
        }

        public Rectangle POPEntryFrame
        {
            get
            {
                // Places the entry 10 below the picture and gives it the rest of the content
                // height. With width 315 and height 490, PictureHeight is 155, so the entry starts
                // at Y 215 and is 490 - 110 - 10 - 155 = 215 tall.
                return new Rectangle(13, 50 + this.PictureHeight + 10, this.POPWidth - 26, this.POPHeight - (10 + 50 + 50) - 10 - this.PictureHeight);
            }
        }

        public Rectangle PictureHeightFrame
        {
            get
            {
                return new Rectangle(13, 50, this.POPWidth - 26, (int)((float)(this.POPWidth - 26) / 1.86));
            }
        }

        public int PictureHeight
        {
            get
            {
                // Keeps the picture at a width-to-height ratio of 1.86, truncated toward zero: a
                // content width of 289 gives 155.37, which becomes 155.
                return (int)((float)(this.POPWidth - 26) / 1.86);
            }
        }


        public int EditorExHeight
        {
            get
            {
                // Removes a further 80 and 10 beyond the entry calculation: 490 - 110 - 10 - 155 -
                // 80 - 10 = 125.
                return this.POPHeight - 110 - 10 - this.PictureHeight - 80 - 10;
            }
        }

        public Rectangle ButtonLayoutBounds
        {
            get
            {
                // Puts the 40-high button row 50 above the popup bottom, with the same 13 side
                // inset as the content.
                return new Rectangle(13, this.POPHeight - 50, this.POPWidth - 26, 40);
            }
        }

        #endregion


        #region 图片信息

        public string PhotoPath
        {
            get
            {
                return this._photoPath;
            }
            set
            {
                this.SetProperty(ref this._photoPath, value);
            }
        }

        public OAAlbumCellModel PhotoCellModel
        {
            get
            {
                return this._photoCellModel;
            }
            set
            {
                this.SetProperty(ref _photoCellModel, value);

            }
        }




        #endregion

        #region 打卡

        public string GPSAddress
        {
            get
            {
                return _gpsAddress;
            }
            set
            {
                this.SetProperty(ref this._gpsAddress, value);
            }
        }

        public string WorkTime
        {
            get
            {
                return this._workTime;
            }
            set
            {
                this.SetProperty(ref this._workTime, value);
            }
        }

        public string RemarkStr
        {
            get
            {
                return _remark;
            }
            set
            {
                this.SetProperty(ref this._remark, value);
            }
        }

        #endregion



        #region COmmimit

        //提交打卡
        public Command CommirtBtnCommand => new Command(async (e) =>
        {
            // StartUpLoad is async void and is not awaited, so the command returns at once while
            // the upload runs.
            StartUpLoad();

        });



        private async void StartUpLoad()
        {
            string url = null;

            if (PhotoCellModel != null)
            {
                // The photo is uploaded before any record is built. A null URL stops the submit
                // with no toast and no navigation, and the popup stays open.
                url = await UploadFileCategory.UploadAlbumImageAsync(_popModel.CompanyModel, PhotoCellModel, true);
                if (url == null)
                {
                    return;
                }
            }

            //创建临时数据
            if (String.IsNullOrEmpty(_popModel.WifiModel.GroupName))
            {
                // An empty group name means no server record is saved. Instead, a local item built
                // from the popup data goes back to the previous page.
                RecordItemRespModel item = new RecordItemRespModel();
                // The on-work flag alternates with the number of existing records: 0 or 2 records
                // give an on-work punch, and 1 or 3 give an off-work one.
                item.IsOnWork = _popModel.WifiModel.RecordItems.Count % 2 == 0;
                item.IsAllowRecord = true;
                item.IsAllowAppeal = true;
                item.CreateDate = DateTime.Now;
                item.Status = TORNERIA.EntityModel.Enums.WifiSign.RecordType.ValidWifi;
                item.WifiName = _popModel.WifiName;
                item.Address = _popModel.AddressModel?.GetFullAddress();
                item.Remark = this.RemarkStr;
                item.ImageUrl = url;

                //返回上一层
                await AsyncGoBack(item);
            }
            else
            {
                // Marks the record as a field punch. A missing address sends 0 for both longitude
                // and latitude and a null address string.
                var reqModel = new RecordSaveReqModel()
                {
                    ID = _popModel.WifiModel.ID,
                    GroupID = _popModel.WifiModel.GroupID,
                    ShiftID = _popModel.WifiModel.ShiftID,
                    IsField = true,
                    IsPre = _popModel.WifiModel.IsPre,
                    RecordItem = new RecordItemSaveReqModel()
                    {
                        WifiName = _popModel.WifiName,
                        MacAddress = _popModel.WifiMacAddress,
                        ImageUrl = url,
                        Lng = _popModel.AddressModel == null ? 0 : Convert.ToDecimal(_popModel.AddressModel.Longitude),
                        Lat = _popModel.AddressModel == null ? 0 : Convert.ToDecimal(_popModel.AddressModel.Latitude),
                        Address = _popModel.AddressModel?.GetFullAddress(),
                        DeviceID = AppSettingService.AppSetting.ClientID,
                        Remark = this.RemarkStr
                    }
                };

                //提示上传中
                ToastHelper.ShowLoading(AppResource.UpLoading);

                //提交WIfi签到记录
                var result = await WifiSignService.WifiSignAddShiftRecord(_popModel.CompanyModel,reqModel);
                // Success needs a non-null result with Code 0. The loading toast is hidden on both
                // branches. On failure, the popup stays open with an error toast so the user can
                // submit again.
                if (result != null && result.Code == 0)
                {
                    //Toast提示结束
                    ToastHelper.HideLoading();

                    //提示添加成功
                    await AsyncGoBack(AppResource.Punch_Success);
                }
                else
                {
                    ToastHelper.HideLoading();
                    ToastHelper.ShowToastError(AppResource.UploadFailed);
                }
            }
            
        }
        #endregion



    }
}
