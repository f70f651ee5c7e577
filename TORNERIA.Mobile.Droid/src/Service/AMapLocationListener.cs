/*
 * Receives AMap location updates. Each successful fix becomes a new model holding latitude,
 * longitude and the BlurString of the model given at construction, and that new model goes to the
 * constructor model's callBack. A failed fix raises an error toast instead.
 */
using Android.Widget;
using Com.Amap.Api.Location;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.OA;
using System;

namespace TORNERIA.Mobile.Droid.Service
{
    // 实现AMapLocationListener接口
    public class AMapLocationListener : Java.Lang.Object, IAMapLocationListener
    {
        /// <summary>
        /// Template supplied by the caller; only its BlurString and callBack are read, and its own
        /// coordinates are never changed.
        /// </summary>
        private OAAmapModel _mapModel;

        public AMapLocationListener(OAAmapModel transModel) => _mapModel = transModel;

        public void OnLocationChanged(AMapLocation amapLocation)
        {
            if (amapLocation != null)
            {
                if (amapLocation.ErrorCode == 0)
                {
                    var mapModel = new OAAmapModel()
                    {
                        Latitude = amapLocation.Latitude,
                        Longitude = amapLocation.Longitude,
                        BlurString = _mapModel.BlurString
                    };
                    if (_mapModel.callBack != null)
                    {
                        _mapModel.callBack(mapModel);
                    }
                }
                else
                {
                    // A non-zero ErrorCode shows a toast whose text is the code followed directly
                    // by ErrorInfo, and no callback is made.
                    ToastHelper.ShowToastError(amapLocation.ErrorCode + amapLocation.ErrorInfo);
                }
            }
        }
    }
}
