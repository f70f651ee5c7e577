/*
 * Holds SMS verification data: region, phone number, SMS and validation codes, status, user sign,
 * name, company id and a flag for modal navigation.
 */
namespace TORNERIA.Mobile.Core.Models.Mine
{
    public class SMSCodeInfoModel
    {
        public string Region { get; set; }
        public string PhoneNum { get; set; }
        public string SMSCode { get; set; }
        public string ValidCode { get; set; }
        public int Status { get; set; }

        public long UserSign { get; set; }
        public string Name { get; set; }
        public int CompanyID { get; set; }
        /// <summary>
        /// 是否使用模态页面进行跳转
        /// </summary>
        public bool UseModalNavigation { get; set; }
    }
}
