/*
 * Declares reading basic Wi-Fi details as a string-to-string dictionary.
 */
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Services.OA
{
    public interface IWifiInfoService
    {
        Dictionary<string, string> GetWifiBaseInfo();
    }
}
