/*
 * Shows a bottom popup of reminder lead times and returns the one the user picks. The constructor
 * sizes the layout from the screen and fills NoticeItems with eight fixed choices. Tapping a cell
 * toggles a single selection kept in _chooseCellList and repaints every cell. ConfirmCommand
 * closes the dialog with the selected item, while CloseCommand closes it with no parameters.
 */
using System;
using System.Collections.Generic;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.Attached
{
    public class OAFooterNoticePageViewModel : BaseViewModel, IDialogAware
    {
        double totalHeigh;
        double totalWidth;
        double _bacButtonHeigh;
        double cellWidth;
        List<OANoticeItemModel> _noticeItems;
        /// <summary>
        /// Indices of chosen cells in NoticeItems; CellBtnCommand keeps this list to zero or one
        /// entry, and the IsSel flags on the items mirror it.
        /// </summary>
        List<int> _chooseCellList = new List<int>();

        public OANoticeItemModel ReturnNoticeModel { get; set; }
        /// <summary>
        /// Replaced in the constructor with a rectangle that spans the full screen width.
        /// </summary>
        Rectangle _popFrameRect = new Rectangle(0, 0, 100, 256);
        public OAFooterNoticePageViewModel(INavigationService navigationService) : base(navigationService)
        {
            CloseCommand = new DelegateCommand(Close);


            var deviceInfo = DeviceDisplay.MainDisplayInfo;
            // Pixel sizes are divided by density to get layout units; a density of 0 is treated as
            // 1 so the division stays finite.
            DeviceScreenHeigh = deviceInfo.Height / (deviceInfo.Density == 0f ? 1 : deviceInfo.Density);
            DeviceScreenWidth = deviceInfo.Width / (deviceInfo.Density == 0f ? 1 : deviceInfo.Density);

            // Fits three cells per row after 18 units of margin on each side; a 375-wide screen
            // gives (375 - 36) / 3 = 113.
            CellWidth = (DeviceScreenWidth - 2 * 18) / 3.0f;

            // Height left above the 256-unit popup, or 0 when the screen height is unknown.
            BacButtonHeigh = DeviceScreenHeigh == 0 ? 0 : DeviceScreenHeigh - 256;
            // The popup is 256 units tall and sits 70 units above the screen bottom; on an
            // 812-high screen its top is at 812 - 256 - 70 = 486.
            PopFrameRect = new Rectangle(0, DeviceScreenHeigh - 256 - 70, DeviceScreenWidth, 256);
            // No selIndex is passed here, so every item starts unselected.
            NoticeItems = GetShowItemArray();
        }


        public DelegateCommand CloseCommand { get; private set; }

        private void Close()
        {
            RequestClose?.Invoke(null);
        }

        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
        }

        public event Action<IDialogParameters> RequestClose;
        public void OnDialogOpened(IDialogParameters parameters)
        {
        }



        public Command ConfirmCommand
        {
            get
            {
                return new Command((t) =>
                {

                    OANoticeItemModel selModel = null;
                    // The selected item is returned; null goes back when none is.
                    foreach (var item in NoticeItems)
                    {
                        if (item.IsSel)
                        {
                            selModel = item;
                            break;
                        }
                    }

                    var dic = new DialogParameters();
                    dic.Add("DialogParameters", selModel);

                    RequestClose?.Invoke(dic);
                });
            }
        }

        public double DeviceScreenHeigh
        {
            get => totalHeigh;
            set => SetProperty(ref totalHeigh, value);
        }

        public double DeviceScreenWidth
        {
            get => totalWidth;
            set => SetProperty(ref totalWidth, value);
        }

        public double BacButtonHeigh
        {
            get => _bacButtonHeigh;
            set => SetProperty(ref _bacButtonHeigh, value);
        }

        public Rectangle PopFrameRect
        {
            get => _popFrameRect;
            set => SetProperty(ref _popFrameRect, value);
        }

        public double CellWidth
        {
            get => cellWidth;
            set => SetProperty(ref cellWidth, value);
        }

        public List<OANoticeItemModel> NoticeItems
        {
            get => _noticeItems;
            set => SetProperty(ref _noticeItems, value);
        }

        public Command CellBtnCommand
        {
            get
            {
                return new Command((t) =>
                {
                    if (t is OANoticeItemModel model)
                    {

                        var index = NoticeItems.IndexOf(model);
                        // Taps on the last item, the two-day choice, return early, so this command
                        // never selects it.
                        if (index == NoticeItems.Count - 1) return;
                        // Tapping a selected cell clears it; tapping another cell replaces the
                        // selection, so at most one cell is chosen.
                        if (_chooseCellList.Contains(index))
                        {
                            _chooseCellList.Remove(index);
                        }
                        else
                        {
                            _chooseCellList.Clear();
                            _chooseCellList.Add(index);
                        }
                        var count = NoticeItems.Count;
                        // Every cell is repainted from _chooseCellList, so clearing the list also
                        // unselects the previous cell; these colours match the pairs set in
                        // GetShowItemArray.
                        for (int i = 0; i < count; i++)
                        {
                            var item = NoticeItems[i];
                            var isSel = _chooseCellList.Contains(i);
                            item.BGColor = isSel ? "#41A0FF" : "#F7F7F8";
                            item.TextColor = isSel ? "#FFFFFF" : "#333333";
                            item.IsSel = isSel;
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Builds the eight choices; the item whose index equals selIndex starts selected, and the
        /// default of -1 matches none.
        /// </summary>
        List<OANoticeItemModel> GetShowItemArray(int selIndex = -1)
        {
            var ret = new List<OANoticeItemModel>();
            // Pairs of title and minute count, read two at a time below; 60, 180, 1440 and 2880
            // are the minute counts for one hour, three hours, one day and two days, so each title
            // and its count must stay in step.
            var arr = new List<object>() {
                    $"{5}{AppResource.MinutesLater}",$"{5}",
                    $"{15}{AppResource.MinutesLater}",$"{15}",
                    $"{30}{AppResource.MinutesLater}",$"{30}",
                    $"{45}{AppResource.MinutesLater}",$"{45}",
                    $"{1}{AppResource.HoursLater}",$"{60}",
                    $"{3}{AppResource.HoursLater}",$"{180}",
                    $"{1}{AppResource.DaysLater}",$"{1440}",
                    $"{2}{AppResource.DaysLater}",$"{2880}",
                };

            var count = arr.Count / 2;
            for (int i = 0; i < count; i++)
            {
                var title = (string)arr[i * 2];
                var value = (string)arr[i * 2 + 1];
                // The second string of each pair is parsed into Minutes, so it must stay a plain
                // integer.
                var item = new OANoticeItemModel
                {
                    Title = title,
                    Minutes = int.Parse(value),
                    BGColor = i == selIndex ? "#41A0FF" : "#F7F7F8",
                    TextColor = i == selIndex ? "#FFFFFF" : "#333333",
                    IsSel = i == selIndex
                };
                ret.Add(item);
            }

            return ret;
        }
    }
}
