/*
 * Shows a swipeable full-screen gallery of image attachments and decides what to send back when
 * the viewer closes. NavigationTransParams turns one of three accepted inputs into the
 * ImageAttachments collection, translating thumbnail addresses to full-size ones where needed. The
 * carousel reports index changes through CarouselViewItemChangedCommand, which keeps
 * curShowItenIndex and the "n/total" Title in step. DeleteItemCommand and the tap and back
 * commands read that index and the collection, and close through HandleTapLogic or AsyncGoBack.
 * ImageAttachments must be set before UpdateTitleCount runs, so the parameters must arrive before
 * any carousel or delete command fires.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.EntityModel.Business.Document;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.EntityModel.Enums.Common;
using Xamarin.Essentials;
using TORNERIA.Mobile.Core.Models.OA;
using Acr.UserDialogs;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Helpers;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.Attached
{
    ///ImageView关闭按钮
    ///在关闭之前关闭按钮的操作有两类
    ///1、释放，全屏图，回退到图片节点上，释放掉图片
    ///2、默认关闭一切图片，直接返回
    public class OAShowImagePageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Index the carousel opens on; set only from OAPhotoBrowerModel.StartIndex, otherwise it
        /// stays 0.
        /// </summary>
        private int startShowIndex;
        /// <summary>
        /// Default starting frame built from half the screen width and height plus 50,50; replaced
        /// when a photo model supplies ComeFromFrame.
        /// </summary>
        private Thickness comeFromFrame = new Thickness(EnvironmentService.DeviceWidth / 2, EnvironmentService.DeviceHeight / 2, 50, 50);
        private ObservableCollection<TORNERIA.EntityModel.Business.Document.AttachmentItemModel> _contentArray;
        /// <summary>
        /// Initial value only; the constructor overwrites TitleViewHeight with the computed
        /// status-bar-based height.
        /// </summary>
        private double titleHeight = 66;
        private float batteryHieght; // 状态栏高度
        private Rectangle _titleViewLayoutStr = new Rectangle(0, 0, 1, 88);
        private double totalWidth;
        private double totalHeight;
        private int _toitemindex;
        /// <summary>
        /// When true, a plain tap toggles the title bar instead of leaving the page; see
        /// HandleTapLogic.
        /// </summary>
        private bool _hiddenTitleViewWhenTap;
        private bool _titleViewVisiable;
        /// <summary>
        /// Index of the image the title counter describes; DeleteItemCommand removes at this
        /// position.
        /// </summary>
        private int curShowItenIndex;
        private bool _addLongPress;

        public OAShowImagePageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
            DeviceScrrenWidth = EnvironmentService.DeviceWidth;
            DeviceScrrenHeight = EnvironmentService.DeviceHeight;

            // Only iOS adds a status bar offset; on other platforms batteryHieght stays 0, so the
            // title view is 44 high.
            if (Device.RuntimePlatform == Device.iOS)
            {
                batteryHieght = EnvironmentService.IOS_StatusBarHeigh;
                // A reported height of 0 falls back to 40, giving a title view of 40 + 44 = 84.
                if (batteryHieght == 0)
                {
                    batteryHieght = 40;
                }
            }
            TitleViewHeight = batteryHieght + 44;
            TitleViewLayoutStr = new Rectangle(0, 0, 1, TitleViewHeight);
        }

        public override void NavigationTransParams(object parameters0)
        {
            List<TORNERIA.EntityModel.Business.Document.AttachmentItemModel> photoItems = new List<TORNERIA.EntityModel.Business.Document.AttachmentItemModel>();

            object parameters;

            // A photo model wraps the real payload in ShowList and also carries display options;
            // any other object is treated as the payload itself.
            if (parameters0 is OAPhotoBrowerModel photoModel)
            {
                parameters = photoModel.ShowList;
                startShowIndex = photoModel.StartIndex;
                ComeFromFrame = photoModel.ComeFromFrame;
                AddLongPressGesture = photoModel.AddLongGesture;

                //单击操作
                _hiddenTitleViewWhenTap = photoModel.HiddenTitleViewWhenTap;
                //标题栏是否显示
                TitleViewIsVisiable = photoModel.ShowTitleView;
            }
            else
            {
                parameters = parameters0;
            }

            //附件，OACellModel，UriArray
            if (parameters is List<TORNERIA.EntityModel.Business.Document.AttachmentItemModel> attachmentItems)
            {
                ImageAttachments = new ObservableCollection<AttachmentItemModel>(attachmentItems);
            }
            else if (parameters is OACellModel item)
            {
                // Cell attachments are copied into new items so rewriting Field2 to the full-size
                // address leaves the cell's own models untouched.
                foreach (TORNERIA.EntityModel.Business.Document.AttachmentItemModel model in item.ImageAttachments)
                {
                    TORNERIA.EntityModel.Business.Document.AttachmentItemModel photoBigItem = new TORNERIA.EntityModel.Business.Document.AttachmentItemModel
                    {
                        MediaType = model.MediaType,
                        Content = model.Content,
                        FileID = model.FileID,
                        Field2 = model.Field2,
                    };

                    photoBigItem.Field2 = ChangePicToBigURL(photoBigItem.Field2);
                    photoItems.Add(photoBigItem);
                }

                ImageAttachments = new ObservableCollection<AttachmentItemModel>(photoItems);
            }
            else if (parameters is List<string> imagesURL)
            {
                // Each bare string becomes an image item; Content keeps the address as given while
                // Field2 loses every "-s", so "p-s.jpg" shows as "p.jpg".
                foreach (string tempURL in imagesURL)
                {
                    TORNERIA.EntityModel.Business.Document.AttachmentItemModel photoItem = new TORNERIA.EntityModel.Business.Document.AttachmentItemModel
                    {
                        MediaType = IMMediaType.Image,
                        Content = tempURL,
                        Field2 = tempURL
                    };

                    if (!string.IsNullOrEmpty(photoItem.Field2))
                    {
                        photoItem.Field2 = photoItem.Field2.Replace("-s", "");
                    }

                    photoItems.Add(photoItem);
                }

                ImageAttachments = new ObservableCollection<AttachmentItemModel>(photoItems);
            }

            // ToItemIndex is not clamped, whereas UpdateTitleCount clamps its own copy to the last
            // item.
            ToItemIndex = startShowIndex;
            UpdateTitleCount(startShowIndex);
        }

        private string ChangePicToBigURL(string oriURL)
        {
            // Null or empty input yields "", never null.
            if (string.IsNullOrEmpty(oriURL)) return "";

            string curBigURL = oriURL;

            // A thumbnail address keeps everything before the first "_thu" and gets the original
            // extension re-appended. Path.GetExtension already includes the dot, so "a_thu.jpg"
            // becomes "a" + ".jpg", which is "a.jpg".
            if (oriURL.Contains("_thu"))
            {
                curBigURL = oriURL.Split("_thu", StringSplitOptions.None)[0];
                string extend = System.IO.Path.GetExtension(oriURL);
                curBigURL = curBigURL + extend;
            }
            // Applied whether or not "_thu" was found and removes every "-s" in the address, not
            // only a suffix.
            curBigURL = curBigURL.Replace("-s", "");
            return curBigURL;
        }

        private void UpdateTitleCount(int curIndex)
        {
            // Clamps to the last index: with 5 images, index 7 becomes 4 and the title reads
            // "5/5". With an empty collection the index becomes -1 and the title "0/0".
            if (curIndex + 1 >= ImageAttachments.Count)
            {
                curIndex = ImageAttachments.Count - 1;
            }
            curShowItenIndex = curIndex;
            Title = (curIndex + 1).ToString() + "/" + ImageAttachments.Count.ToString();
        }

        /// <summary>
        /// 关闭按钮的映像
        /// </summary>
        public Thickness ComeFromFrame
        {
            get
            {
                return comeFromFrame;
            }
            set
            {
                SetProperty(ref comeFromFrame, value);
            }
        }

        /// <summary>
        /// 图片数组
        /// </summary>
        public ObservableCollection<TORNERIA.EntityModel.Business.Document.AttachmentItemModel> ImageAttachments
        {
            get { return _contentArray; }
            set { SetProperty(ref _contentArray, value); }
        }

        /// <summary>
        /// 设备的屏幕宽度
        /// </summary>
        public double DeviceScrrenWidth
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

        /// <summary>
        /// 设备的屏幕的高度
        /// </summary>
        public double DeviceScrrenHeight
        {
            set
            {
                SetProperty(ref totalHeight, value);
            }
            get
            {
                return totalHeight;
            }
        }

        public double TitleViewHeight
        {
            get
            {
                return titleHeight;
            }
            set
            {
                SetProperty(ref titleHeight, value);
            }
        }

        public Rectangle TitleViewLayoutStr
        {
            get
            {
                return _titleViewLayoutStr;
            }
            set
            {
                SetProperty(ref _titleViewLayoutStr, value);
            }
        }

        /// <summary>
        /// 开始显示的条目
        /// </summary>
        public int ToItemIndex
        {
            get
            {
                return _toitemindex;
            }
            set
            {
                SetProperty(ref _toitemindex, value);
            }
        }

        /// <summary>
        /// 标题栏是否可见
        /// </summary>
        public bool TitleViewIsVisiable
        {
            set
            {
                SetProperty(ref _titleViewVisiable, value);
            }
            get
            {
                return _titleViewVisiable;
            }
        }

        /// <summary>
        /// 是否增加长按按钮图示示
        /// </summary>
        public bool AddLongPressGesture
        {
            set
            {
                SetProperty(ref _addLongPress, value);
            }
            get
            {
                return _addLongPress;
            }
        }

        /// <summary>
        /// 单击列表返回页面
        /// </summary>
        public Command PageTapCommand
        {
            get
            {
                // A new Command is built on every read of the property.
                return new Command((t) =>
                {
                    HandleTapLogic(false, false);
                });
            }
        }

        /// <summary>
        /// 释放当前图片
        /// </summary>
        public Command ReleaseCommand
        {
            get
            {
                return new Command(async (t) =>
                {
                    // Passes null rather than the current collection, unlike the paths through
                    // HandleTapLogic.
                    await AsyncGoBack(null, true);
                });
            }
        }

        /// <summary>
        /// Without force, and with tap-to-hide enabled, a tap only flips title visibility.
        /// Otherwise the page goes back with either the current collection or, when emptyList is
        /// set, a new empty one.
        /// </summary>
        async void HandleTapLogic(bool isForceToBack = false, bool emptyList = false)
        {
            if (!isForceToBack && _hiddenTitleViewWhenTap)
            {
                TitleViewIsVisiable = !TitleViewIsVisiable;
                return;
            }
            await AsyncGoBack(emptyList ? new ObservableCollection<TORNERIA.EntityModel.Business.Document.AttachmentItemModel>() : ImageAttachments, true);
        }

        /// <summary>
        /// 返回操作
        /// 不释放，直接进行查看
        /// </summary>
        public Command BackBtnCommand
        {
            get
            {
                return new Command((t) =>
                {
                    // Forced, so the page always leaves even when taps normally toggle the title
                    // bar.
                    HandleTapLogic(true);
                });
            }
        }

        /// <summary>
        /// 长按显示操作
        /// </summary>
        public Command LongPressGestureCommand
        {
            get
            {
                return new Command((t) =>
                {
                    // The parameter must be the attachment itself; any other value shows no sheet.
                    if (t is AttachmentItemModel item)
                    {

                        var actionsheetConfig = new ActionSheetConfig();

                        actionsheetConfig.Add(AppResource.SvaeToAlbum, () =>
                        {
                            // Saves from Field2, the full-size address set up in
                            // NavigationTransParams.
                            SaveToAlbum(item.Field2);
                        });

                        actionsheetConfig.SetCancel(AppResource.Cancel);

                        UserDialogs.Instance.ActionSheet(actionsheetConfig);
                    }
                });
            }
        }

        async void SaveToAlbum(string url)
        {
            string SavedFileName = await EnvironmentService.AlbumPlatService.SaveURLImageToAlbum(url);

            // A toast appears only when the platform service returns a non-empty file name.
            if (!string.IsNullOrEmpty(SavedFileName))
            {
                ToastHelper.ShowToastMessage(SavedFileName);
            }
        }

        /// <summary>
        /// 当前显示的图片进行改变
        /// </summary>
        public Command CarouselViewItemChangedCommand
        {
            get
            {
                return new Command((t) =>
                {
                    // Non-integer parameters are ignored, leaving the counter unchanged.
                    if (t is int itemIndex)
                    {
                        UpdateTitleCount(itemIndex);
                    }
                });
            }
        }

        /// <summary>
        /// 删除当前条目
        /// </summary>
        public Command DeleteItemCommand
        {
            get
            {
                return new Command((t) =>
                {
                    // The last remaining image is not removed; the page instead goes back carrying
                    // an empty collection.
                    if (ImageAttachments.Count == 1)
                    {
                        HandleTapLogic(true, true);
                        return;
                    }
                    // After removal the same index now points at the following image, and
                    // UpdateTitleCount clamps it: with 3 images at index 2, deleting leaves 2
                    // images and clamps to index 1, title "2/2".
                    if (curShowItenIndex < ImageAttachments.Count)
                    {
                        ImageAttachments.RemoveAt(curShowItenIndex);
                        UpdateTitleCount(curShowItenIndex);
                    }
                });
            }
        }

        /// <summary>
        /// 隐藏顶部标题栏
        /// </summary>
        public Command HiddenTitleViewCommand
        {
            get
            {
                return new Command((t) =>
                {
                    // Only hides; showing the bar again comes from the tap toggle in
                    // HandleTapLogic.
                    TitleViewIsVisiable = false;
                });
            }
        }
    }
}
