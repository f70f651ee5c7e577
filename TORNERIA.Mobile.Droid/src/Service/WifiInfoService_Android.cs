using System.Collections.Generic;
using Android.Content;
using Android.Net.Wifi;
using TORNERIA.Mobile.Core.Services.OA;

namespace TORNERIA.Mobile.Droid.Service
{
    public class WifiInfoService_Android : IWifiInfoService
    {
        /// <summary>
        /// WifiName is the connected network's SSID without the quotes Android puts around it;
        /// MacAddress is the access point's BSSID.
        /// </summary>
        public Dictionary<string, string> GetWifiBaseInfo()
        {
            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            var wifiManager = (WifiManager)mActivity.ApplicationContext.GetSystemService(Context.WifiService);
            var wifiInfo = wifiManager.ConnectionInfo;
            return new Dictionary<string, string>()
            {
                { "WifiName", wifiInfo.SSID?.Trim('"') },
                { "MacAddress", wifiInfo.BSSID }
            };
        }
    }
}
