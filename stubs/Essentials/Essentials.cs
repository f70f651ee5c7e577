// Stand-in for the phone's Xamarin.Essentials (device display, app and device info, launcher, browser, dialer, location maths).
// The device opens nothing here: Launcher, Browser and PhoneDialer put the address into Opened, where a host can print it.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density)
        {
            Width = width;
            Height = height;
            Density = density;
        }

        public double Width { get; }
        public double Height { get; }
        public double Density { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary> A 1080 x 1920 phone screen at density 3 </summary>
        public static DisplayInfo MainDisplayInfo { get; set; } = new DisplayInfo(1080, 1920, 3);
    }

    public static class AppInfo
    {
        /// <summary> Package and version of the Android head's AndroidManifest.xml </summary>
        public static string PackageName => "torneria.mobile.droid";
        public static string VersionString => "1.0";
        public static Version Version => new Version(VersionString);
    }

    public static class DeviceInfo
    {
        public static string Name => Environment.MachineName;
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External
    }

    public static class Launcher
    {
        public static List<Uri> Opened { get; } = new List<Uri>();

        public static Task<bool> TryOpenAsync(Uri uri)
        {
            Opened.Add(uri);
            return Task.FromResult(true);
        }
    }

    public static class Browser
    {
        public static Task OpenAsync(Uri uri, BrowserLaunchMode launchMode)
        {
            Launcher.Opened.Add(uri);
            return Task.CompletedTask;
        }
    }

    public static class PhoneDialer
    {
        public static void Open(string number) => Launcher.Opened.Add(new Uri("tel:" + number));
    }

    /// <summary> Only named by a using static; the permission checks go through Plugin.Permissions and IPermissionsService </summary>
    public static class Permissions
    {
    }

    public enum DistanceUnits
    {
        Kilometers,
        Miles
    }

    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }

        /// <summary> Great-circle (haversine) distance on a sphere of the earth's mean radius </summary>
        public static double CalculateDistance(Location from, Location to, DistanceUnits units)
        {
            const double rad = Math.PI / 180;
            var dLat = (to.Latitude - from.Latitude) * rad;
            var dLon = (to.Longitude - from.Longitude) * rad;
            var a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(from.Latitude * rad) * Math.Cos(to.Latitude * rad) * Math.Pow(Math.Sin(dLon / 2), 2);
            var km = 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            return units == DistanceUnits.Kilometers ? km : km * 0.621371;
        }
    }
}
