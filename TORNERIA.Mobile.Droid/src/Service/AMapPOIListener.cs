/*
 * Converts AMap POI search results into a list of models, one per POI, each holding coordinates
 * and province, city, district, street and building text. The whole list is then passed to the
 * callBack of the model given at construction.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Amap.Api.Location;
using Com.Amap.Api.Services.Geocoder;
using Com.Amap.Api.Services.Poisearch;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Droid.Service
{
    public class AMapPOIListener:Java.Lang.Object, PoiSearch.IOnPoiSearchListener
    {
        private OAAmapModel _mapModel;

        public AMapPOIListener(OAAmapModel transModel) => _mapModel = transModel;

        public void OnPoiItemSearched(Com.Amap.Api.Services.Core.PoiItem p0, int p1)
        {
            
        }

        /// <summary>
        /// The result code p1 is not read; a null result or a null Pois list still reaches the
        /// callback, as an empty list.
        /// </summary>
        public void OnPoiSearched(PoiResult p0, int p1)
        {
            var listModal=new List<OAAmapModel>();
            if(p0!=null && p0.Pois!=null)
            {
                foreach (var b in p0.Pois)
                {
                    // District is filled from AdName, Street from Snippet and Building from Title.
                    var mapModel = new OAAmapModel()
                    {
                        Latitude = b.LatLonPoint.Latitude,
                        Longitude = b.LatLonPoint.Longitude,
                        Province = b.ProvinceName,
                        City = b.CityName,
                        District = b.AdName,
                        Street = b.Snippet,
                        Building = b.Title
                    };
                    listModal.Add(mapModel);
                }
            }
            if (_mapModel?.callBack != null)
            {
                _mapModel.callBack(listModal);
            }
        }
    }
}
