/*
 * Turns a contact list item into a selectable entry of a grouped contact list. The copying
 * constructor takes ID, pinyin initial, name, position, company and mobile number from
 * LookContactListItemModel. It also stores the ID's text form as CardCode and puts localized
 * placeholders in place of an empty position or company. IsSelected raises change notification for
 * binding; IsSelModel is a plain flag.
 */
using Newtonsoft.Json;
using Prism.Mvvm;
using TORNERIA.EntityModel.Business.MasterData;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAContactModel : SAPGroupListBaseModel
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
        /// ID
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// 首拼
        /// </summary>
        public string FirstPinyin { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public string Position { get; set; }
        /// <summary>
        /// 工作单位
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 手机
        /// </summary> 
        public string Cellolar { get; set; }
        /// <summary>
        /// CP端修改：处理详情时get值使用
        /// </summary> 
        public string CardCode { get; set; }

        #endregion

        #region Construct && Method
        public OAContactModel()
        {
        }

        public OAContactModel(LookContactListItemModel itemModel)
        {
            ID = itemModel.ID;
            FirstPinyin = itemModel.FirstPinyin;
            Name = itemModel.Name;
            Position = itemModel.Position;
            CompanyName = itemModel.CompanyName;
            Cellolar = itemModel.Cellolar;
            // CardCode is the numeric ID as text, e.g. ID 42 gives "42".
            CardCode = itemModel.ID.ToString() ?? "";
            // Placeholders replace only null or empty values; a position made of spaces is kept as
            // given.
            if (string.IsNullOrEmpty(Position))
            {
                Position = AppResource.No_Postion;
            }
            // An empty company name shows the "no company" resource text instead of a blank line.
            if (string.IsNullOrEmpty(CompanyName))
            {
                CompanyName = AppResource.No_Company;
            }
        }
        #endregion

    }
}
