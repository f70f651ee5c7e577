/*
 * Holds a company code and a web server address, both as plain strings.
 */
namespace TORNERIA.Mobile.Core.Models.Mine
{
    /// <summary>
    /// 公司二维码信息model
    /// </summary>
    public class CompanyQRCodeInfoModel
    {
        public string CompanyCode { get; set; }

        public string WebServerAddress { get; set; }
    }
}
