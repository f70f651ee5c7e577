// Stands in for the AMap location SDK (com.amap.api.location): there is no GPS here, so the client reports the fix
// given by the setting TORNERIA_LOCATION="latitude,longitude" (environment variable); without it, an error fix.
using System;
using System.Globalization;
using System.Threading;
using Android.Content;

namespace Com.Amap.Api.Location
{
    public class AMapLocation : Java.Lang.Object
    {
        public virtual int ErrorCode { get; internal set; }
        public virtual string ErrorInfo { get; internal set; }
        public virtual double Latitude { get; internal set; }
        public virtual double Longitude { get; internal set; }
    }

    public interface IAMapLocationListener : global::Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable
    {
        void OnLocationChanged(AMapLocation p0);
    }

    public class AMapLocationClientOption : Java.Lang.Object
    {
        internal bool onceLocation;
        internal long interval = 2000;

        public virtual AMapLocationClientOption SetOnceLocation(bool p0)
        {
            onceLocation = p0;
            return this;
        }

        public virtual AMapLocationClientOption SetInterval(long p0)
        {
            interval = p0;
            return this;
        }
    }

    // Fixes are reported off the calling thread: once, or every interval until StopLocation.
    public class AMapLocationClient : Java.Lang.Object
    {
        IAMapLocationListener listener;
        AMapLocationClientOption option = new AMapLocationClientOption();
        Timer timer;

        /// <summary>
        /// The context is ignored in this stub; the real client uses it to reach the device's
        /// location services.
        /// </summary>
        public AMapLocationClient(Context p0) { }

        public virtual void SetLocationListener(IAMapLocationListener p0) => listener = p0;

        public virtual void SetLocationOption(AMapLocationClientOption p0) => option = p0;

        public virtual void StartLocation()
        {
            StopLocation();
            timer = new Timer(_ =>
            {
                if (option.onceLocation)
                    StopLocation();
                listener?.OnLocationChanged(CurrentFix());
            }, null, 0, option.onceLocation ? Timeout.Infinite : option.interval);
        }

        public virtual void StopLocation()
        {
            timer?.Dispose();
            timer = null;
        }

        public virtual void OnDestroy()
        {
            StopLocation();
            listener = null;
        }

        static AMapLocation CurrentFix()
        {
            var parts = (Environment.GetEnvironmentVariable("TORNERIA_LOCATION") ?? "").Split(',');
            if (parts.Length == 2
                && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
                return new AMapLocation { Latitude = latitude, Longitude = longitude };
            // Every failure gives this one fixed code and message, even when the variable is set
            // but cannot be parsed; the real client reports a code for the actual cause.
            return new AMapLocation { ErrorCode = 12, ErrorInfo = "no location: TORNERIA_LOCATION is not set" };
        }
    }
}
