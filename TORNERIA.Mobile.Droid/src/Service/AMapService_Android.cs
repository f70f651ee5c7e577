/*
 * Gets device locations from the AMap location client and turns them into nearby places or
 * addresses through the AMap search services. SearchLocationInfo asks for one fix, stops the
 * client when the fix arrives and hands it to SearchPOI, which searches a circle of SearchRadius
 * metres around it. StartContinueLocation keeps the client reporting until StopLocation is called.
 * Every start sets a new listener and option on the one shared client. Each listener gets an
 * OAAmapModel whose callBack is the caller's, and results reach callers only through that
 * callBack.
 */
using System;
using Com.Amap.Api.Location;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Geocoder;
using Com.Amap.Api.Services.Poisearch;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Services.OA;

namespace TORNERIA.Mobile.Droid.Service
{
    /// <summary>
    /// Location through the AMap location client; nearby places and addresses through the AMap
    /// search services. Results come back through the three listeners of this folder.
    /// </summary>
    public class AMapService_Android : AMapService
    {
        // 附近兴趣点的搜索半径（米）
        private const int SearchRadius = 1000;
        // 附近兴趣点的类型：无关键字时按类型搜索
        private const string PoiTypes = "商务住宅|政府机构及社会团体|科教文化服务|公司企业|地名地址信息";

        private AMapLocationClient _locationClient;

        /// <summary>
        /// Takes one fix, then searches the places around it (by keyword when blurKeyStr is given);
        /// the callback gets the list of places.
        /// </summary>
        public void SearchLocationInfo(Action<object> callBack, string blurKeyStr = null, OAAmapModel transMapModel = null)
        {
            var locationModel = new OAAmapModel()
            {
                BlurString = blurKeyStr,
                callBack = t =>
                {
                    // Only an OAAmapModel goes on to the search; any other value is dropped, and
                    // callBack is then never called.
                    if (t is OAAmapModel fix)
                    {
                        StopLocation();
                        // SearchPOI reads the keyword from fix.BlurString, so the fix handed over
                        // must still carry the BlurString set above.
                        SearchPOI(fix, callBack);
                    }
                }
            };
            // true sets SetOnceLocation, so the client reports a single fix for this search.
            StartLocation(locationModel, true);
        }

        public void StartContinueLocation(Action<object> callBack)
        {
            StartLocation(new OAAmapModel() { callBack = callBack }, false);
        }

        public void RegeocodeQuery(double lat, double lng, Action<object> callBack)
        {
            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            var geocodeSearch = new GeocodeSearch(mActivity);
            geocodeSearch.SetOnGeocodeSearchListener(new GeocodeSearchListener(new OAAmapModel() { callBack = callBack }));
            // The reverse lookup covers SearchRadius metres around the point, and its results go
            // to callBack through GeocodeSearchListener.
            geocodeSearch.GetFromLocationAsyn(new Com.Amap.Api.Services.Geocoder.RegeocodeQuery(new LatLonPoint(lat, lng), SearchRadius, "autonavi"));
        }

        public void StopLocation()
        {
            _locationClient?.StopLocation();
        }

        private void StartLocation(OAAmapModel model, bool isOnce)
        {
            // The client is built once on the application context and reused by every later start.
            if (_locationClient == null)
            {
                _locationClient = new AMapLocationClient(CurActivityManager.GetInstance().GetCurrentActivity().ApplicationContext);
            }
            _locationClient.SetLocationListener(new AMapLocationListener(model));
            _locationClient.SetLocationOption(new AMapLocationClientOption().SetOnceLocation(isOnce));
            _locationClient.StartLocation();
        }

        private void SearchPOI(OAAmapModel fix, Action<object> callBack)
        {
            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            // A keyword search leaves the type filter empty.
            var query = string.IsNullOrEmpty(fix.BlurString) ? new PoiSearch.Query("", PoiTypes, "") : new PoiSearch.Query(fix.BlurString, "", "");
            var poiSearch = new PoiSearch(mActivity, query);
            poiSearch.Bound = new PoiSearch.SearchBound(new LatLonPoint(fix.Latitude, fix.Longitude), SearchRadius);
            poiSearch.SetOnPoiSearchListener(new AMapPOIListener(new OAAmapModel() { callBack = callBack }));
            poiSearch.SearchPOIAsyn();
        }
    }
}
