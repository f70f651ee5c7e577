/*
 * Turns a business-partner list item into a selectable entry of a grouped list. The copying
 * constructor copies row number, pinyin initial, names, code, address, owner, coordinates and
 * distance. It replaces an empty short name, full name or address with localized placeholder text.
 * A non-empty distance description gets a Chinese prefix so it reads as a distance from the user.
 * IsSelected raises change notification for binding; IsSelModel is a plain flag.
 */
using Newtonsoft.Json;
using Prism.Mvvm;
using TORNERIA.EntityModel.Business.MasterData;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OACustomerModel : SAPGroupListBaseModel
    {
        #region Custom Property
        private bool _isSelected;

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }
        /// <summary>
        /// 是否为单选模式（默认为false）
        /// 与上边 IsSelected 状态一起使用
        /// </summary>
        public bool IsSelModel { get; set; }
        #endregion
        #region info
        /// <summary>
        /// 行号
        /// </summary>
        public int RowNum { get; set; }
        /// <summary>
        /// 拼音简称
        /// </summary>
        public string FirstPinyin { get; set; }
        /// <summary>
        /// 简称
        /// </summary>
        public string ShortName { get; set; }
        /// <summary>
        /// 全称
        /// </summary>
        public string CardName { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string CardCode { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 业务员编码
        /// </summary>
        public int OwnerCode { get; set; }
        /// <summary>
        /// 业务员名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 距离当前距离(米)
        /// </summary>
        public int Distance { get; set; }
        /// <summary>
        /// 格式化的距离描述
        /// </summary>
        public string DistanceDesc { get; set; }
        #endregion

        #region Construct && Method
        public OACustomerModel()
        {
        }

        public OACustomerModel(LookBPartnerListItemModel itemModel)
        {
            RowNum = itemModel.RowNum;
            FirstPinyin = itemModel.FirstPinyin;
            ShortName = itemModel.ShortName;
            CardName = itemModel.CardName;
            CardCode = itemModel.CardCode;
            Address = itemModel.Address;
            OwnerCode = itemModel.OwnerCode;
            OwnerName = itemModel.OwnerName;
            Lng = itemModel.Lng;
            Lat = itemModel.Lat;
            Distance = itemModel.Distance;
            DistanceDesc = itemModel.DistanceDesc;
            // Placeholders apply only to null or empty values, so the list never shows a blank
            // name or address line.
            if (string.IsNullOrEmpty(ShortName))
            {
                ShortName = AppResource.No_ShortName;
            }
            if (string.IsNullOrEmpty(CardName))
            {
                CardName = AppResource.No_FullName;
            }
            if (string.IsNullOrEmpty(Address))
            {
                Address = AppResource.No_Address;
            }
            // The prefix is added only to a non-empty description: "1.2km" becomes "距您1.2km",
            // while an empty description stays empty.
            if (!string.IsNullOrEmpty(DistanceDesc))
            {
                DistanceDesc = $"距您{DistanceDesc}";
            }
        }
        #endregion
    }
}
