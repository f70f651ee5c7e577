/*
 * Photo picker that lists the device album and returns the selected cells to the caller. Setup
 * runs after navigation: it sizes the grid from the screen width, reads the selection limit and
 * earlier choices, loads every photo and pre-selects those chosen before. Each toggle enforces
 * MaxChooseNum and refreshes a count badge. Confirming returns the selected cells, and with a
 * limit of one a single pick returns at once. ContentArray and _parmasModel are set in
 * DelayLoadInfo and read by the toggle, count and confirm paths, so those paths rely on it having
 * run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.Attached
{
    public class OAAlbumChoosePageViewModel: SAPCallBackBaseModel
    {
        IAlbumPlatService _albumService;

        public OAAlbumChoosePageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
            Title = AppResource.Album;
        }

        public override void NavigationTransParams(object parameters)
        {
            DelayLoadInfo(parameters);
        }

        async void DelayLoadInfo(object parameters)
        {
            // Setup runs 300 ms after the parameters arrive; because the method is async void,
            // NavigationTransParams returns before any loading is done.
            await Task.Delay(300);
            _albumService = Core.Services.EnvironmentService.AlbumPlatService;
            // Columns are the usable width, device width minus 26, divided by a 75-unit cell using
            // integer division; for a width of 375 this gives 349 / 75 = 4.
            CollectionViewSpan = (Core.Services.EnvironmentService.DeviceWidth - 26) / 75;
            if (CollectionViewSpan > 1)
            {
                // The leftover width is spread over the gaps between columns: for 375, (349 - 300)
                // / 3 = 16. This is skipped for a single column, which avoids dividing by zero;
                // cSpan is the backing field just set above.
                CollectionViewHGap = ((Core.Services.EnvironmentService.DeviceWidth - 26) - 75 * cSpan) / (cSpan - 1);
            }

            var model = parameters as OAAlbumTransParamsModel;
            if (model != null)
            {
                _parmasModel = model;
            }
            else
            {
                // Without parameters, the picker falls back to a limit of nine.
                _parmasModel = new OAAlbumTransParamsModel()
                {
                    MaxChooseNum = 9
                };
            }

            // The multi-select view is shown only when more than one photo may be chosen.
            if (_parmasModel.MaxChooseNum > 1)
            {
                ChooseViewIsVisible = true;
            }

            LoadAlbumInfoData();
        }

        void LoadAlbumInfoData()
        {
            // The null-conditional calls leave both lists null when no album service is available.
            // A null album becomes an empty list, so the loops below and ContentArray still work.
            var localAlbumDatas = _albumService?.GetAlbumOfAllPhotoes();
            var hadChooseList = _albumService?.CheckPicturesExist(_parmasModel.HadChoosePathList);
            if (localAlbumDatas == null)
                localAlbumDatas = new List<OAAlbumCellModel>();

            // On Android, earlier choices flagged IsFromCamera are put at the front of the album
            // list; inserting each at index 0 reverses their relative order.
            if (Device.RuntimePlatform == Device.Android && hadChooseList != null)
            {
                foreach (var model in hadChooseList)
                {
                    if (model.IsFromCamera)
                    {
                        localAlbumDatas.Insert(0, model);
                    }
                }
            }

            // Items whose OnlyKey matches an earlier choice are pre-selected; null or empty keys
            // never match.
            List<string> fileKeys = new List<string>();
            if (hadChooseList != null)
            {
                foreach (var keyM in hadChooseList)
                {
                    fileKeys.Add(keyM.OnlyKey());
                }
            }
            if (localAlbumDatas != null)
            {
                foreach (var item in localAlbumDatas)
                {
                    var key = item.OnlyKey();
                    if (!string.IsNullOrEmpty(key) && fileKeys.Contains(key))
                    {
                        item.IsSelected = true;
                    }
                }
            }

            ContentArray = localAlbumDatas;

            UpdateChooseInfo();
        }

        public Command NavRightBtnCommand => new Command(async (t) => {

            // The right navigation button goes back without returning a selection.
            await AsyncGoBack();
        });

        #region ViewModelProperty
        List<OAAlbumCellModel> _contentArray;
        public List<OAAlbumCellModel> ContentArray
        {
            get => _contentArray;
            set
            {
                SetProperty(ref _contentArray, value);
            }
        }

        public Command CheckedChangedCommand => new Command((t) => {
            if (t is OAAlbumCellModel)
            {
                var model = t as OAAlbumCellModel;
                // Only selecting is checked against the limit, and deselecting is always allowed.
                // When the count already equals MaxChooseNum, the tap is ignored.
                if (!model.IsSelected)//当前不是选中状态。就是要选中的状态
                {
                    if (GetChoosedNums() >= _parmasModel.MaxChooseNum)
                        return;
                }
                
                model.IsSelected = !(model.IsSelected);
                UpdateChooseInfo();

                // In single-choice mode, selecting a photo confirms straight away.
                if (_parmasModel.MaxChooseNum == 1 && model.IsSelected)
                {
                    ConfirmBtnAction();
                }
            }
        });
        #endregion

        #region 底部发送按钮相关属性-start

        public Command SendBtnCommand => new Command((t) => {
            ConfirmBtnAction();
        });

        async void ConfirmBtnAction()
        {
            var list = new List<OAAlbumCellModel>();
            // Selected cells are returned in album order; if nothing is selected, the list is
            // empty.
            foreach (var item in ContentArray)
            {
                if (item.IsSelected)
                    list.Add(item);
            }
            await AsyncGoBack(list);
        }


        bool _badgeViewIsVisible;
        public bool BadgeViewIsVisible
        {
            get => _badgeViewIsVisible;
            set { SetProperty(ref _badgeViewIsVisible, value); }
        }

        bool _chooseViewIsVisible;
        public bool ChooseViewIsVisible
        {
            get => _chooseViewIsVisible;
            set { SetProperty(ref _chooseViewIsVisible, value); }
        }


        string _badgeText = "";
        public string BadgeText
        {
            get => _badgeText;
            set { SetProperty(ref _badgeText, value); }
        }
        #endregion

        #region CollectionView相关属性-start

        /// <summary>
        /// Stays at four until DelayLoadInfo computes the real column count.
        /// </summary>
        int cSpan = 4;
        public int CollectionViewSpan
        {
            get => cSpan;
            set
            {
                SetProperty(ref cSpan, value);
            }
        }

        int hGap;

        public int CollectionViewHGap
        {
            get => hGap; set { SetProperty(ref hGap, value); }
        }
        #endregion




        int GetChoosedNums()
        {
            // The whole list is scanned on every call, so each toggle and badge update costs one
            // pass over all photos.
            int result = 0;
            foreach (var item in ContentArray)
            {
                if (item.IsSelected)
                    result++;
            }
            return result;
        }

        void UpdateChooseInfo()
        {
            var num = GetChoosedNums();
            // With zero selected, the badge is hidden and BadgeText keeps its last value.
            if (num == 0)
            {
                BadgeViewIsVisible = false;
                return;
            }

            BadgeViewIsVisible = true;
            BadgeText = $"{num}";
        }


        OAAlbumTransParamsModel _parmasModel;
    }
}
