/*
 * Opens external handlers through the Xamarin.Essentials Launcher. Each method returns false for
 * blank input, or when the launcher reports that nothing can open the URI.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TORNERIA.Mobile.Core.Helpers
{
    public class ShellHelper
    {
        public static async Task<bool> CallPhoneAsync(string tel)
        {
            if (string.IsNullOrWhiteSpace(tel))
            {
                return false;
            }
            // The number is added to "tel:" as given, so "123" becomes tel:123.
            return await Launcher.TryOpenAsync(new Uri("tel:" + tel));
        }

        public static async Task<bool> OpenUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return false;
            }
            // A url that is not absolute returns false without launching.
            return Uri.TryCreate(url, UriKind.Absolute, out var uri) && await Launcher.TryOpenAsync(uri);
        }
    }
}
