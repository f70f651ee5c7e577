/*
 * Backs a bottom-sheet dialog for picking task reminder times from a fixed list of eight options.
 * The constructor measures the screen in device-independent units, derives cell and frame
 * geometry, then builds the option list. CellBtnCommand keeps the chosen indices in
 * _chooseCellList and repaints every item from it. ConfirmCommand closes the dialog with the items
 * whose IsSel is set, and CloseCommand closes it without parameters.
 */
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.ViewModels;
using Prism.Navigation;
using Prism.Services.Dialogs;
using Prism.Commands;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.EntityModel.Enums.OA;
using Xamarin.Essentials;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.Attached
{
    /// <summary>
    /// Implements Prism's dialog contract; RequestClose is the only channel for returning a result.
    /// </summary>
    public class OATaskNoticePageViewModel : BaseViewModel, IDialogAware
    {
        private double totalHeigh;
        private double totalWidth;
        private double bacButtonHeigh;
        private double cellWidth;
        private Rectangle _popFrameRect = new Rectangle(0, 0, 100, 256);
        /// <summary>
        /// Indices of selected options; the source of truth that CellBtnCommand copies into each
        /// item's IsSel and colors.
        /// </summary>
        private List<int> _chooseCellList;
        private List<OANoticeItemModel> _noticeItems;

        public OATaskNoticePageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
            CloseCommand = new DelegateCommand(Close);

            // Must be created before GetShowItemArray runs, which reads it to set the initial
            // selection; at that point it is empty, so nothing starts selected.
            _chooseCellList = new List<int>();

            var displayInfo = DeviceDisplay.MainDisplayInfo;
            // Pixels are divided by density to get layout units; a density of 0 is treated as 1 to
            // avoid division by zero. For example 1920 px at density 3 gives 640.
            DeviceScreenHeigh = displayInfo.Height / (displayInfo.Density == 0 ? 1 : displayInfo.Density);
            DeviceScreenWidth = displayInfo.Width / (displayInfo.Density == 0 ? 1 : displayInfo.Density);

            // Three cells per row after 36 units of margins: a 360-wide screen gives (360 - 36) /
            // 3 = 108.
            CellWidth = (DeviceScreenWidth - 36) / 3.0f;
            // The area above the 256-high sheet; a 640-high screen gives 384, and an unknown
            // height of 0 gives 0 rather than a negative value.
            BacButtonHeigh = DeviceScreenHeigh == 0 ?
                    0 : (DeviceScreenHeigh - 256);
            // Sheet placed 256 + 50 above the bottom edge: on a 640-high screen its top is at 334,
            // full width, 256 high.
            PopFrameRect = new Rectangle(0, DeviceScreenHeigh - 256 - 50, DeviceScreenWidth, 256);
            NoticeItems = GetShowItemArray();
        }

        public DelegateCommand CloseCommand { get; }
        public event Action<IDialogParameters> RequestClose;

        private void Close()
        {
            // Closes with null parameters, so the caller receives no selection.
            RequestClose?.Invoke(null);
        }

        public bool CanCloseDialog()
        {
            // The dialog never blocks closing.
            return true;
        }

        public void OnDialogClosed()
        {

        }

        public async void OnDialogOpened(IDialogParameters parameters)
        {
        }

        public Command ConfirmCommand
        {
            get
            {
                return new Command((t) =>
                {
                    //告知外部Model需要选中的条目
                    List<OANoticeItemModel> showItemArray = new List<OANoticeItemModel>();
                    // Results follow list order, not the order in which cells were tapped.
                    foreach (OANoticeItemModel item in NoticeItems)
                    {
                        if (item.IsSel)
                        {
                            showItemArray.Add(item);
                        }
                    }

                    var dialogParamters = new DialogParameters();
                    // The caller reads the selection under the key "DialogParameters".
                    dialogParamters.Add("DialogParameters", showItemArray);
                    RequestClose?.Invoke(dialogParamters);
                });
            }
        }

        public double DeviceScreenHeigh
        {
            set
            {
                //屏幕高度
                SetProperty(ref totalHeigh, value);
            }
            get
            {
                return totalHeigh;
            }
        }

        public double DeviceScreenWidth
        {
            set
            {
                SetProperty(ref totalWidth, value);
            }
            get
            {
                return totalWidth;
            }
        }

        public double BacButtonHeigh
        {
            set
            {
                SetProperty(ref bacButtonHeigh, value);
            }
            get
            {
                return bacButtonHeigh;
            }
        }

        public Rectangle PopFrameRect
        {
            get
            {
                return _popFrameRect;
            }
            set
            {
                SetProperty(ref _popFrameRect, value);
            }
        }

        public double CellWidth
        {
            get
            {
                return cellWidth;
            }
            set
            {
                SetProperty(ref cellWidth, value);
            }
        }

        public List<OANoticeItemModel> NoticeItems
        {
            get
            {
                return _noticeItems;
            }
            set
            {
                SetProperty(ref _noticeItems, value);
            }
        }

        public Command CellBtnCommand
        {
            get
            {
                return new Command((t) =>
                {
                    if (t is OANoticeItemModel item)
                    {
                        // Index found by reference; the item must be one of the NoticeItems
                        // instances.
                        int curIndex = NoticeItems.IndexOf(item);

                        //不能操作最后一个按钮
                        if (curIndex == NoticeItems.Count - 1)
                        {
                            return;
                        }

                        //考虑【不提示】和其他操作的关系
                        if (_chooseCellList.Contains(curIndex))
                        {
                            _chooseCellList.Remove(curIndex);
                        }
                        else
                        {
                            // Index 0 excludes all others and any other index drops 0: from {2,3},
                            // tapping 0 gives {0}; from {0}, tapping 4 gives {4}.
                            if (curIndex == 0)
                            {
                                _chooseCellList.Clear();
                            }
                            else
                            {
                                if (_chooseCellList.Contains(0))
                                {
                                    _chooseCellList.Remove(0);
                                }
                            }
                            _chooseCellList.Add(curIndex);
                        }

                        // Every item is repainted, not just the tapped one, because a tap can also
                        // deselect index 0 or clear the list.
                        for (int i = 0, count = NoticeItems.Count; i < count; i++)
                        {
                            OANoticeItemModel innerItem = NoticeItems[i];
                            bool isSel = _chooseCellList.Contains(i);
                            innerItem.BGColor = isSel ? "#41A0FF" : "#F7F7F8";
                            innerItem.TextColor = isSel ? "#FFFFFF" : "#333333";
                            innerItem.IsSel = isSel;
                        }
                    }
                });
            }
        }

        //提示列表
        private List<OANoticeItemModel> GetShowItemArray()
        {
            List<OANoticeItemModel> showItems = new List<OANoticeItemModel>();
            // Flat list read in groups of three: display title, minutes as a string, and timer
            // type. Adding an option needs all three values in this order.
            List<object> showItemOps = new List<object>()
            {
                AppResource.No_Notice,"0", TimerTimeType.BeforeTask,
                AppResource.OnTime_Notice, "0", TimerTimeType.OnTimeTask,
                string.Format(AppResource.Before_Minutes_Notice,"5"),"5",TimerTimeType.WithTimeTask,
                string.Format(AppResource.Before_Minutes_Notice,"15"),"15",TimerTimeType.WithTimeTask,
                string.Format(AppResource.Before_Minutes_Notice,"30"),"30",TimerTimeType.WithTimeTask,
                string.Format(AppResource.Before_Hours_Notice,"1"),"60",TimerTimeType.WithTimeTask,
                string.Format(AppResource.Before_Days_Notice,"1"),"1440",TimerTimeType.WithTimeTask,
                string.Format(AppResource.Before_Days_Notice,"3"),"4320",TimerTimeType.WithTimeTask,
            };

            // 24 entries / 3 gives 8 options.
            for (int i = 0, count = showItemOps.Count / 3; i < count; i++)
            {
                string title = (string)showItemOps[i * 3];
                // Parsed to int below; for example "1440" is one day in minutes and "4320" three
                // days.
                string minuteNum = (string)showItemOps[i * 3 + 1];
                TimerTimeType timeType = (TimerTimeType)showItemOps[i * 3 + 2];

                bool isSel = _chooseCellList.Contains(i);
                OANoticeItemModel itemModel = new OANoticeItemModel()
                {
                    Title = title,
                    Minutes = int.Parse(minuteNum),
                    TimeType = timeType,
                    BGColor = isSel ? "#41A0FF" : "#F7F7F8",
                    TextColor = isSel ? "#FFFFFF" : "#333333",
                    IsSel = isSel
                };
                showItems.Add(itemModel);
            }

            return showItems;
        }
    }
}
