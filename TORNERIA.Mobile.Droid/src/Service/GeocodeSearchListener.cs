/*
 * Receives AMap reverse-geocoding results and passes the address parts of a successful lookup to
 * the callBack of the model given at construction. Forward geocoding results are ignored.
 */
using Android.Views;
using Android.Widget;
using Com.Amap.Api.Services.Geocoder;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.OA;
using System;

namespace TORNERIA.Mobile.Droid.Service
{
    // 根据坐标获取地址回调类
    public class GeocodeSearchListener : Java.Lang.Object, GeocodeSearch.IOnGeocodeSearchListener
    {
        private OAAmapModel _mapModel;
        public GeocodeSearchListener(OAAmapModel transModel) => _mapModel = transModel;

        public void OnGeocodeSearched(GeocodeResult p0, int p1)
        {
           
        }

        public void OnRegeocodeSearched(RegeocodeResult p0, int p1)
        {
            // Any result code other than 1000 returns without calling back, so the caller hears
            // nothing on failure.
            if (p1 != 1000)
            {
                //定位失败
                return;
            }

            // Street is taken from the township, since there is no separate street field here.
            var mapModel = new OAAmapModel()
            {
                Province = p0.RegeocodeAddress.Province,
                City = p0.RegeocodeAddress.City,
                District = p0.RegeocodeAddress.District,
                FormatAddress = p0.RegeocodeAddress.FormatAddress,
                Building = p0.RegeocodeAddress.Building,
                Street = p0.RegeocodeAddress.Township
            };
            if (_mapModel?.callBack != null)
            {
                _mapModel.callBack(mapModel);
            }
        }
    }
}
