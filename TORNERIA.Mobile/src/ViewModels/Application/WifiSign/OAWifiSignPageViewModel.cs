/*
 * Drives the attendance sign page for one company. It loads the user's shift and the day's
 * records, reads the current Wi-Fi and map location, and rebuilds a flat row list of header,
 * record rows and footer button for the page to bind. Both queries start after navigation and each
 * ends in UpdateContentInfo, so the list is redrawn when either result arrives. A footer tap opens
 * the GPS sign page or saves a record: to the server for attendance-group users, otherwise only to
 * a per-day cache. A one-second timer refreshes the footer clock.
 */
using System;
using System.Collections.Generic;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Business.WifiSign.Req;
using TORNERIA.EntityModel.Business.WifiSign.Resp;
using TORNERIA.EntityModel.Enums.WifiSign;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.WifiSign
{
    public class OAWifiSignPageViewModel : SAPCallBackBaseModel
    {
        #region - Param -

        /// <summary>
        /// Rows bound by the page: the group header first, then one row per record in RecordItems
        /// order, and the footer always last, which UpdateTimeAction relies on.
        /// </summary>
        private List<OAWifiSignModel> _contentArray;
      
        CompanyModel _companyModel;
        private IWifiInfoService _wifiService;
        private IDialogService _dialogService;
        private AMapService _amapService;

        /// <summary>
        /// Shift and records for the current day; stays null until the shift query returns a model,
        /// and most render and sign paths read it.
        /// </summary>
        UserShiftDateModel wifiModel;
        /// <summary>
        /// Address of the GPS point matched by CalFooterSignStatus, shown in the footer in mode 2;
        /// it keeps the last match until another point matches.
        /// </summary>
        private string _selAddressName = "";

        /// <summary>
        /// Day key in yyyy.MM.dd form under which local records are cached and read back.
        /// </summary>
        private string _curDayTime;
        /// <summary>
        /// Wi-Fi name and MAC address are read from the device on a render that finds the name
        /// empty, then reused for later renders and for save requests.
        /// </summary>
        private string _wifiName;
        private string _wifiMacAddress;
        /// <summary>
        /// First result of the map location search; null until it arrives, and used both for
        /// distance matching and for the address sent with a record.
        /// </summary>
        private OAAmapModel addressModel;

        private int _deviceHeight = 100;
        /// <summary>
        /// Footer sign mode from CalFooterSignStatus: 0 outside any known Wi-Fi or area, 1 on a
        /// matching Wi-Fi, 2 within range of a GPS point.
        /// </summary>
        private int _signStatus;
        /// <summary>
        /// False only when the mode is 0 and neither a Wi-Fi name nor a usable location is known;
        /// HandleSignBtnLogic then ignores taps.
        /// </summary>
        private bool _canSign;

        private DeviceTimerService _timerService;
        /// <summary>
        /// Set when the page hides, so ViewWillAppear restarts the timer only after a real
        /// disappearance; on first show UpdateContentInfo starts it.
        /// </summary>
        private bool _isDisappear;
        #endregion
        #region - Init -

        public OAWifiSignPageViewModel(INavigationService navigationService,IWifiInfoService wifiInfoService,IDialogService dialogService,AMapService mapService)
            : base(navigationService)
        {
            _wifiService = wifiInfoService;
            _dialogService = dialogService;
            _amapService = mapService;
        }
        public override void NavigationTransParams(object parameters)
        {
            //传递过来的实例
            if (parameters is CompanyModel _model)
            {
                // Only a CompanyModel parameter sets up the page; any other parameter leaves it
                // with no timer and no queries.
                _companyModel = _model;
                SubTitle = _companyModel.Name;
               _curDayTime=TimeTypeHelper.ChangeTimeToFormatStr(null, "yyyy.MM.dd");

                // The timer only refreshes the footer clock; UpdateContentInfo stops and starts it
                // on every render, so it must exist before either query finishes.
                _timerService = new DeviceTimerService(() =>
                {
                    UpdateTimeAction();
                }, TimeSpan.FromMilliseconds(1000), true, false);

                // Neither call waits for the other; whichever finishes later renders with both the
                // shift and the location.
                QueryUserShift();
                QueryCurLocation();
            }
        }
        
        public override void ViewWillDisAppear(object parameters)
        {
            _timerService?.Stop();
            _isDisappear = true;
        }
        public override void ViewWillAppear(object parameters)
        {
            try
            {
                base.ViewWillAppear(parameters);
                if (_isDisappear)
                {
                    _isDisappear = false;
                    _timerService?.Start();
                }
            }
            catch (Exception ex)
            {

            }
            
        }

        #endregion
        #region - Update Handle -

    

        /// <summary>
        /// 查询用户考勤班次
        /// </summary>
        private async void QueryUserShift()
        {

            // A null model leaves wifiModel as it was, and the UpdateContentInfo call below then
            // redraws from the earlier data, or does nothing if none was loaded.
            var model=await WifiSignService.WifiSignLookShiftByUser(_companyModel);

            if (model != null)
            {
                wifiModel = model;
                // Empty lists replace nulls so the counting, indexing and appending here and in
                // the sign handlers need no null checks.
                if (wifiModel.RecordItems==null)
                {
                    wifiModel.RecordItems=new List<RecordItemRespModel>();
                }

                if (wifiModel.GPSItems == null)
                {
                    wifiModel.GPSItems = new List<GroupGpsRespModel>();
                }


                // No group name means no attendance group: records then live only in the day
                // cache, recording is always allowed, and punches alternate in and out.
                if (string.IsNullOrEmpty(wifiModel.GroupName))
                {
                    var lastModel= await WifiSignService.GetLookShiftByUserCache(_companyModel, _curDayTime);
                    if (lastModel!=null)
                    {
                        wifiModel.RecordItems = lastModel.RecordItems;
                    }

                    wifiModel.IsAllowRecord = true;
                    // An even record count means the next punch is clock-in; e.g. 0 or 2 records
                    // give true, 1 gives false.
                    wifiModel.IsOnWork = !(wifiModel.RecordItems.Count%2==1);
                }
            }

            UpdateContentInfo();
        }

        private void UpdateContentInfo()
        {
            if (wifiModel==null)
            {
                return;
            }

            // UpdateTimeAction writes to the last row of ContentArray, so the timer is paused
            // until the new list, with its footer last, is assigned.
            _timerService.Stop();

            if (string.IsNullOrEmpty(_wifiName))
            {
                var info=_wifiService?.GetWifiBaseInfo();

                _wifiName = info["WifiName"];
                _wifiMacAddress = info["MacAddress"];
            }

            List<OAWifiSignModel> targetList=new List<OAWifiSignModel>();
            
            //组名部分
            OAWifiSignModel groupModel = new OAWifiSignModel();
            groupModel.TemplateName = "GroupHeaderCell";
            // The avatar URL is left empty when the login user has no icon, and the group label
            // falls back to a fixed placeholder when there is no group name.
            groupModel.UserHeadURL = string.IsNullOrEmpty(_companyModel.LoginUser?.IconUrl)?"": URLCategory.URLAddress(_companyModel.LoginUser.IconUrl, _companyModel);
            groupModel.UserName = _companyModel.LoginUser?.UserName;
            groupModel.SignGroupName = AppResource.Work_Attendance_Group +
                                       (string.IsNullOrEmpty(wifiModel.GroupName) ? "无" : wifiModel.GroupName);
            targetList.Add(groupModel);

            //记录
            if (wifiModel.RecordItems != null && wifiModel.RecordItems.Count > 0)
            {
                int itemCount= wifiModel.RecordItems.Count;
                // tips holds a pair per status value: the label at 2*Status and its colour at
                // 2*Status+1, so Status 1 uses entries 2 and 3.
                var tips = OAWifiSignModel.WifiSignStatusBtnList();
                for (int i = 0; i < itemCount; i++)
                {
                    var item = wifiModel.RecordItems[i];

                    OAWifiSignModel contentModel = new OAWifiSignModel();
                    contentModel.TemplateName = "WifiSignContentCell";
                    contentModel.IsToWork = item.IsOnWork;
                    contentModel.WorkStatusContent = item.IsOnWork ? AppResource.Clock_In_Time : AppResource.Clock_Out_Time;
                    contentModel.WorkStatusContent += TimeTypeHelper.ChangeTimeToFormatStr(item.CreateDate, "HH:mm");

                    contentModel.WorkStatus = tips[(int) item.Status * 2];
                    contentModel.WorkStatusColor = tips[(int) item.Status * 2 + 1];
                    contentModel.ShowWifiImage = !string.IsNullOrEmpty(item.ImageUrl);
                    contentModel.WifiImageURL = item.ImageUrl==null?null: URLCategory.URLAddress(item.ImageUrl,_companyModel);
                    contentModel.ShowWifiIcon = !string.IsNullOrEmpty(item.WifiName);
                    contentModel.WifiName = item.WifiName;
                    contentModel.ShowGPSIcon = !string.IsNullOrEmpty(item.Address);
                    contentModel.GPSAddress = item.Address;
                    contentModel.ShowRemark = !string.IsNullOrEmpty(item.Remark);
                    contentModel.Remark = item.Remark;
                    // Per-row buttons follow the record flags, which the local sign paths clear on
                    // older records whenever a new one is appended.
                    contentModel.ShowUpdateSign = item.IsAllowRecord;
                    contentModel.ShowRepresentation = item.IsAllowAppeal;

                    contentModel.LineNum = item.LineNum;
                    // Index links the row back to RecordItems; the appeal and update commands use
                    // it to find the record, so rows must keep RecordItems order.
                    contentModel.Index = i;
                    targetList.Add(contentModel);
                }
            }

            //按钮
            _signStatus = CalFooterSignStatus();
            // The footer mode is recomputed on each render; signing stays allowed unless the
            // mode-0 case below finds neither Wi-Fi nor location.
            _canSign = true;

            OAWifiSignModel footerModel = new OAWifiSignModel();
            footerModel.TemplateName = "WifiSignFooter";
            footerModel.IsToWork = wifiModel.IsOnWork;
            // In mode 0 the footer reads as GPS attendance; otherwise it says clock-in or
            // clock-out from the shift's IsOnWork.
            footerModel.WorkStatusContent = _signStatus ==0? AppResource.GPS_Attendance:wifiModel.IsOnWork?AppResource.Clock_In_Time : AppResource.Clock_Out_Time;
            footerModel.TimeStr= TimeTypeHelper.ChangeTimeToFormatStr(DateTime.Now, "HH:mm:ss");
            // The grey background reflects IsAllowRecord only; the tap handler itself checks just
            // _canSign.
            footerModel.FooterBGIcon = wifiModel.IsAllowRecord ? "wifi_sign_bule" : "wifi_sign_grey";
            footerModel.FooterStatusIcon = "wifi_sign_checked";
            switch (_signStatus)
            {
                case 0:
                    footerModel.FooterStatusIcon = "wifi_sign_warning";
                    footerModel.GPSAddress = AppResource.No_In_Attendance_Area;
                    if (string.IsNullOrWhiteSpace(_wifiName))
                    {
                        // A latitude of 0 counts as no location, so with no Wi-Fi either the
                        // footer asks for Wi-Fi or GPS and signing is blocked.
                        if (addressModel==null||(addressModel!=null&&addressModel.Latitude==0))
                        {
                            footerModel.GPSAddress = AppResource.Open_Wifi_OR_GPS;
                            _canSign = false;
                        }
                    }
                    break;
                case 1:
                    footerModel.FooterStatusIcon = "wifi_sign_checked";
                    footerModel.GPSAddress = AppResource.In_Wifi_Attendance_Area + "：" + _wifiName;
                    break;
                case 2:
                    footerModel.FooterStatusIcon = "wifi_sign_checked";
                    footerModel.GPSAddress =AppResource.In_Attendance_Area + "：" + _selAddressName;
                    break;
            }
            targetList.Add(footerModel);

            ContentArray = targetList;

            _timerService.Start();
        }

        private void UpdateTimeAction()
        {
            if (ContentArray==null)
            {
                return;
            }

            // Only the footer's TimeStr is written; ContentArray is not reassigned, so no list
            // change is raised.
            ContentArray[ContentArray.Count - 1].TimeStr = TimeTypeHelper.ChangeTimeToFormatStr(DateTime.Now, "HH:mm:ss");
        }

        /// <summary>
        /// 查询当前位置信息
        /// </summary>
        private void QueryCurLocation()
        {
            // The callback takes the first location and re-renders; a non-list or empty result is
            // ignored, leaving addressModel as it was.
            _amapService.SearchLocationInfo((t) =>
            {
                if (t is List<OAAmapModel> list)
                {
                    if (list.Count > 0)
                    {
                        addressModel = list[0];
                        UpdateContentInfo();
                    }
                }
            }, null, null);
        }
        #endregion
        #region - Layout Values-

        public List<OAWifiSignModel> ContentArray
        {
            get { return _contentArray; }
            set
            {
                // SetProperty raises a change notice only for a different list; UpdateContentInfo
                // builds a new one each time.
                SetProperty(ref _contentArray, value);
            }
        }
        #endregion

        #region - Command -
        /// <summary>
        /// 底部考勤按钮事件绑定
        /// </summary>
        public Command WifiSignSignBtnCommand
        {
            get
            {
                // A new Command is built on each read, and its tap always takes the footer path of
                // HandleSignBtnLogic.
                return new Command((t) => { HandleSignBtnLogic(); });
            }
        }

        /// <summary>
        /// updateIndex is -1 for the footer button, or the RecordItems index of a record being
        /// re-punched from UpdateSignBtnCommand.
        /// </summary>
        private async void HandleSignBtnLogic(int updateIndex=-1)
        {

            //不可签到
            if (!_canSign)
            {
                return;
            }
            //地点打卡
            if (updateIndex==-1&&_signStatus == 0)
            {
                // A footer tap in mode 0 goes to the GPS sign page instead of saving here; a
                // re-punch never takes this branch.
                GoToGPSPopPage();
            }
            //考勤记录
            else
            {
                //不是考勤组的情况
                if (string.IsNullOrEmpty(wifiModel.GroupName))
                {
                    // Without a group the punch is built locally: clock-in when the count is even,
                    // stamped now with the current Wi-Fi and address, and afterwards the only
                    // record that can still be re-punched or appealed.
                    RecordItemRespModel itemModel = new RecordItemRespModel();
                    itemModel.IsOnWork = wifiModel.RecordItems.Count % 2 == 0;
                    itemModel.IsAllowRecord = true;
                    itemModel.IsAllowAppeal = true;
                    itemModel.CreateDate = DateTime.Now;
                    itemModel.Status = RecordType.Normal;
                    itemModel.WifiName = _wifiName;
                    itemModel.Address = addressModel?.GetFullAddress();

                    foreach (var source in wifiModel.RecordItems)
                    {
                        source.IsAllowAppeal = false;
                        source.IsAllowRecord = false;
                    }
                    wifiModel.RecordItems.Add(itemModel);
                    // The list is redrawn before the cache write, and the success popup comes last
                    // with the update flag false.
                    UpdateContentInfo();
                    await WifiSignService.SetLookShiftByUserCache(_companyModel, _curDayTime, wifiModel);
                    PopSignSuccessNotice(false);
                }
                else
                {
                    // Mode 0 reaches this branch only on a re-punch, so IsField is true only then;
                    // coordinates are sent as 0 when no location is known.
                    RecordSaveReqModel saveModel = new RecordSaveReqModel()
                    {
                        ID = wifiModel.ID,
                        GroupID = wifiModel.GroupID,
                        ShiftID = wifiModel.ShiftID,
                        IsField = _signStatus == 0,
                        IsPre = wifiModel.IsPre,
                        RecordItem = new RecordItemSaveReqModel()
                        {
                            WifiName = _wifiName,
                            MacAddress = _wifiMacAddress,
                            Lng = addressModel == null ? 0 : Convert.ToDecimal(addressModel.Longitude),
                            Lat = addressModel == null ? 0 : Convert.ToDecimal(addressModel.Latitude),
                            Address = addressModel?.GetFullAddress(),
                            DeviceID = AppSettingService.AppSetting.ClientID
                        }
                    };

                    if (updateIndex != -1)
                    {
                        // A re-punch resends the record's line number, image and remark with the
                        // current Wi-Fi and location; its local CreateDate moves to now before the
                        // call, whatever the outcome.
                        var upDateModel = wifiModel.RecordItems[updateIndex];
                        upDateModel.CreateDate = DateTime.Now;
                        saveModel.RecordItem.LineNum = upDateModel.LineNum;
                        saveModel.RecordItem.ImageUrl = upDateModel.ImageUrl;
                        saveModel.RecordItem.Remark = upDateModel.Remark;
                    }

                    ToastHelper.ShowLoading(AppResource.UpLoading);

                    // Code 0 is the only success; a null result or any other code hides the loader
                    // and shows an upload error.
                    bool isSuccess = false;
                    if (updateIndex!=-1)
                    {
                        var result = await WifiSignService.UpdateWifiSignRecord(_companyModel, saveModel);

                        if (result!=null&&result.Code==0)
                        {
                            ToastHelper.HideLoading();
                            isSuccess = true;
                        }
                    }
                    else
                    {
                        var result = await WifiSignService.WifiSignAddShiftRecord(_companyModel, saveModel);
                        if (result != null && result.Code == 0)
                        {
                            ToastHelper.HideLoading();
                            isSuccess = true;
                        }
                    }

                    if (isSuccess)
                    {
                        // A successful save reloads the shift rather than editing records locally,
                        // and the popup says update or punch by whether a record index was given.
                        QueryUserShift();
                        //根据是否是更新打卡位置确认是否是新打卡
                        PopSignSuccessNotice(updateIndex != -1);
                    }
                    else
                    {
                        ToastHelper.HideLoading();
                        ToastHelper.ShowToastError(AppResource.UploadFailed);
                    }
                }
            }
        }

        private async void GoToGPSPopPage()
        {
            // GPS signing needs a location, so without one an error toast is shown and nothing
            // navigates.
            if (addressModel==null)
            {
                ToastHelper.ShowToastError(AppResource.NoGetGPSInfo_PleaseTryLater);
                return;
            }

            OAWifiSignPopModel transModel = new OAWifiSignPopModel()
            {
                IsWork = true,
                Time = TimeTypeHelper.ChangeTimeToFormatStr(DateTime.Now, "HH:mm:ss"),
                GPSAddress=addressModel.GetFullAddress(),
                WifiName=_wifiName,
                WifiMacAddress=_wifiMacAddress,
                WifiModel=wifiModel,
                AddressModel=addressModel,
                CompanyModel=_companyModel
            };

            // Whatever the GPS page returns is handed to HandleSignSuccessCallBack.
            await base.AsyncNavigatonTo("OAWifiSignGPSPopPage", transModel,true,false,false, (t) =>
            {
               HandleSignSuccessCallBack(t);
            });
        }


        /// <summary>
        /// 跳转至申诉页面
        /// </summary>
        public Command AppealBtnCommand
        {
            get
            {
                return new Command(
                    async (t) =>
                    {
                        if (t is OAWifiSignModel contentModel)
                        {

                            // The tapped row's Index picks the record to appeal from RecordItems.
                            OAWifiSignPageTransModel transModel = new OAWifiSignPageTransModel()
                            {
                                CompanyModel = _companyModel,
                                ID = wifiModel.ID,
                                RecordModel = wifiModel.RecordItems[contentModel.Index],
                                GroupName=wifiModel.GroupName
                            };

                            // A string returned from the appeal page becomes that record's remark,
                            // is written to the day cache and redrawn; other results are ignored.
                            await base.AsyncNavigatonTo("OAWifiSignAppealPage", transModel,false,false,true, async (c) =>
                            {
                                if (c is string remark)
                                {
                                    wifiModel.RecordItems[contentModel.Index].Remark = remark;
                                    await WifiSignService.SetLookShiftByUserCache(_companyModel, _curDayTime, wifiModel);
                                    UpdateContentInfo();
                                }
                            });
                        }
                    });
            }
        }
        #region - 更新打卡Command -

        /// <summary>
        /// 更新打卡
        /// </summary>
        public Command UpdateSignBtnCommand
        {
            get
            {
                return new Command((t) => 
                {
                    if (t is OAWifiSignModel contentModel)
                    {
                        // After confirmation, a local record just moves its time to now and is
                        // cached; a group record is resubmitted to the server through
                        // HandleSignBtnLogic with its index.
                        base.PushChooseAlertNotice(AppResource.IsConfirmUpdateThisPunch, async () =>
                        {
                            //不是考勤组
                            if (string.IsNullOrEmpty(wifiModel.GroupName))
                            {
                                wifiModel.RecordItems[contentModel.Index].CreateDate = DateTime.Now;
                                await WifiSignService.SetLookShiftByUserCache(_companyModel, _curDayTime, wifiModel);
                                UpdateContentInfo();
                                PopSignSuccessNotice(true);
                            }
                            else
                            {
                                HandleSignBtnLogic(contentModel.Index);
                            }
                        });

                    }
                });
                
            }
        }


        #endregion

        /// <summary>
        /// 查看考勤照片
        /// </summary>
        public Command ShowPictureCommand
        {
            get
            {
                return new Command(
                    async (t) =>
                    {

                        if (t is OAWifiSignModel contentModel)
                        {
                            OAPhotoBrowerModel transModel = new OAPhotoBrowerModel();
                            // The viewer gets a one-item list holding the row's image URL.
                            transModel.ShowList = new List<string> {contentModel.WifiImageURL};
                            transModel.AddLongGesture = true;
                            await base.AsyncNavigatonTo("OAShowImagePage", transModel, true, false, true, null);
                        }
                    });
            }
        }

        public Command NavRightBtnCommand
        {
            get
            {
                return new Command(
                    async (t) =>
                    {
                        // Opens the totals page for this company; whatever it returns is ignored.
                        await base.AsyncNavigatonTo("OAWifiSignFliterTotalPage", _companyModel,false,false,true, (c) =>
                        {

                        });
                    });
            }
        }
        
        #endregion

        #region - private handle -
        private void PopSignSuccessNotice(bool isUpdate)
        {
            // IsWork carries the update flag; the popup's view model shows update text for true
            // and punch text for false.
            OAWifiSignPopModel popModel=new OAWifiSignPopModel()
            {
                IsWork = isUpdate,
                Time = TimeTypeHelper.ChangeTimeToFormatStr(DateTime.Now, "HH:mm:ss"),
            };

            // The key must match the one OAWifiSignSignPopPageViewModel reads in OnDialogOpened.
            DialogParameters _dialogParameters=new DialogParameters();
            _dialogParameters.Add("OAWifiSignPopModel", popModel);
            _dialogService.ShowDialog("OAWifiSignSignPopPage", _dialogParameters, t =>
            {
              
            });
        }

        /// <summary>
        /// 根据当前获取到的可以与app端匹配的数据，判断当前应该是要那种打卡
        /// </summary>
        /// <returns></returns>
        private int CalFooterSignStatus()
        {
            // Wi-Fi is checked before GPS and wins over it; with no shift loaded the result is 0.
            int status = 0;
            if (wifiModel == null)
            {
                return status;
            }

            //匹配wifi情况
            if (!string.IsNullOrEmpty(_wifiName))
            {
                if (wifiModel.WifiItems != null)
                {
                    foreach (var itemModel in wifiModel.WifiItems)
                    {
                        // Names match case-insensitively, e.g. Office-Net equals office-net; the
                        // first match sets mode 1.
                        if (!string.IsNullOrEmpty(itemModel.WifiName) && itemModel.WifiName.ToLower() == _wifiName.ToLower())
                        {
                            status=1;
                            break;
                        }
                    }
                }
            }

            if (status!=0)
            {
                return status;
            }

            //匹配地点情况
            if (addressModel != null && wifiModel.GPSItems != null)
            {
                // Distance comes back in kilometres and is scaled to metres against the shift's
                // Accuracy radius; e.g. 0.12 km gives 120 m, a match when Accuracy is 150.
                Location curLocation = new Location(addressModel.Latitude, addressModel.Longitude);
                foreach (var itemModel in wifiModel.GPSItems)
                {
                    var disMeter = Location.CalculateDistance(
                        new Location((double) itemModel.Lat, (double)itemModel.Lng), curLocation,
                        DistanceUnits.Kilometers) * 1000f;

                    if (disMeter <= wifiModel.Accuracy)
                    {
                        status = 2;
                        // The first point in range wins, and its address becomes the footer text.
                        _selAddressName =NullDataHandle.SAPToString(itemModel.Address);
                        break;
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// 处理 打卡界面 返回世界来的记录信息
        /// </summary>
        /// <param name="t"></param>
        private async void HandleSignSuccessCallBack(object t)
        {
            //是记录模型则进行更新
            if (t is RecordItemRespModel model)
            {
                // A record from the GPS page is appended like a local punch: older records lose
                // their re-punch and appeal buttons, then the list is redrawn and the day cache
                // written.
                foreach (var source in wifiModel.RecordItems)
                {
                    source.IsAllowAppeal = false;
                    source.IsAllowRecord = false;
                }

                wifiModel.RecordItems.Add(model);
                UpdateContentInfo();
                await WifiSignService.SetLookShiftByUserCache(_companyModel, _curDayTime, wifiModel);
                PopSignSuccessNotice(false);
            }
            //重新更新申诉
            else if (t is string)
            {
                // A string result triggers a full reload of the shift from the service before the
                // popup.
                QueryUserShift();
                PopSignSuccessNotice(false);
            }
            
        }
        #endregion
    }
}
