/*
 * Data for the cells on a home page, grouped into sections by MineHomeGroupModel. Each cell has a
 * type, an image, a title, an optional nested CollectionData list and a badge. The badge's
 * IsShowNumber and Number raise change notification. CollectionCellWidth sizes nested cells to one
 * fifth of the screen width.
 */
using Prism.Mvvm;
using TORNERIA.Mobile.Core.Models.Enums;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Essentials;

namespace TORNERIA.Mobile.Core.Models.Mine
{
    /// <summary>
    /// 我的主页页面数据
    /// </summary>
    public class MineHomePageDataModel :BindableBase
    {
        public MineHomePageDataModel()
        {
        }
        public MineHomePageDataModel(MineHomeCellTypeEnum sType, string sImage, string sTitle)
        {
            this.CellType = sType;
            this.CellImage = sImage;
            this.CellTitle = sTitle;
        }
        /// <summary>
        /// 是否分公司单独一个模块
        /// </summary>
        public bool IsFirstCell { get; set; } = true;
        /// <summary>
        /// Both edge flags default to true, so a cell created on its own counts as both first and
        /// last until a caller changes them.
        /// </summary>
        public bool IsLastCell { get; set; } = true;
        /// <summary>
        /// cell类型
        /// </summary>
        public MineHomeCellTypeEnum CellType { get; set; }
        /// <summary>
        /// 图片名称
        /// </summary>
        public string CellImage { get; set; }
        /// <summary>
        /// 标题名称
        /// </summary>
        public string CellTitle { get; set; }
        public List<MineHomePageDataModel> CollectionData { get; set; }
        private bool _isShowNumber;
        public bool IsShowNumber
        {
            get { return _isShowNumber; }
            set { SetProperty(ref _isShowNumber, value); }
        }
        private string _number;
        public string Number
        {
            get { return _number; }
            set { SetProperty(ref _number, value); }
        }
        public double CollectionCellWidth
        {
            get
            {
                // MainDisplayInfo.Width is in pixels, and dividing by density gives
                // device-independent units. A density of 0 is treated as 1. For a screen 1080 px
                // wide at density 3, 1080 / 3 / 5 = 72.
                var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
                return (int)(mainDisplayInfo.Width / (mainDisplayInfo.Density == 0 ? 1 : mainDisplayInfo.Density) / 5);
            }
        }
    }
    /// <summary>
    /// cell头部视图model
    /// </summary>
    public class MineHomeGroupModel : ObservableCollection<MineHomePageDataModel>
    {
        public float HeaderHigh { get; set; }
        public MineHomeGroupModel():base()
        {
            // Every new group starts with a header height of 10.
            this.HeaderHigh = 10f;
        }
    }
}
