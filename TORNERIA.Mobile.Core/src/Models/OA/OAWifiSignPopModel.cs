/*
 * Clock-in display data. IsWork chooses between on-duty and off-duty wording, and WorkStatusWord
 * puts its two characters on separate lines. The model also carries the time, GPS address, Wi-Fi
 * name and MAC, shift model, map address and company.
 */
using Prism.Mvvm;
using TORNERIA.EntityModel.Business.WifiSign.Resp;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAWifiSignPopModel : BindableBase
    {
        public string WorkStatusWord
        {
            get { return IsWork ? "上\n班" : "下\n班"; }
        }

        public string WorkStatus
        {
            get { return IsWork ? "上班了" : "下班了"; }
        }

        public bool IsWork { get; set; }

        public string Time { get; set; }

        public string GPSAddress { get; set; }

        public string WifiName { get; set; }

        public string WifiMacAddress { get; set; }

        public UserShiftDateModel WifiModel { get; set; }
        public OAAmapModel AddressModel { get; set; }
        public CompanyModel CompanyModel { get; set; }
    }
}
