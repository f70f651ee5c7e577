using Newtonsoft.Json.Linq;
using Prism.Mvvm;
namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// Form model for adding a contact. Only GenderName raises change notification, because the
    /// gender row is filled by a picker, not typed.
    /// </summary>
    public class OAAddContactModel : BindableBase
    {
        /// <summary>
        /// ID
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// 联系人代码
        /// </summary>
        public string CardCode { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
        /// <summary>
        /// 职务
        /// </summary>
        public string Position { get; set; }
        /// <summary>
        /// 性别 0,1,2
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// Starts empty, not null, so the bound row shows its placeholder.
        /// </summary>
        private string _genderName = "";

        /// <summary>
        /// This is the display label. The Gender code ("0", "1" or "2") is a plain property and
        /// raises no notification, so set it alongside this one.
        /// </summary>
        public string GenderName { get => _genderName; set => SetProperty(ref _genderName, value); }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 公司网址
        /// </summary>
        public string WebSite { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 职业
        /// </summary>
        public string Profession { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string E_Mail { get; set; }
        /// <summary>
        /// qq
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 微信
        /// </summary>
        public string WeChat { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string Cellolar { get; set; }
        /// <summary>
        /// 固话1
        /// </summary>
        public string Tel1 { get; set; }
        /// <summary>
        /// 固话2
        /// </summary>
        public string Tel2 { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Notes { get; set; }
        public int UserSign { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate { get; set; }
        /// <summary>
        /// A long here while UserSign is an int. Keep the two types in step with the server fields.
        /// </summary>
        public long OwnerCode { get; set; }

        /// <summary>
        /// 首字母拼音
        /// </summary>
        public string FirstPinyin { get; set; }

    }
}
