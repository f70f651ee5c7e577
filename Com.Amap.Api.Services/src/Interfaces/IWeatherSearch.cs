/*
 * Binds a Java weather-search object to C#. A WeatherSearchQuery is set and read through the Query
 * property. The only search member returns void, and a setter accepts a nested
 * OnWeatherSearchListener.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Weather;
using Java.Interop;
using System;

namespace Com.Amap.Api.Services.Interfaces
{
    [Register("com/amap/api/services/interfaces/IWeatherSearch", "", "Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker")]
    public interface IWeatherSearch : IJavaObject, IJavaPeerable, IDisposable
    {
        Com.Amap.Api.Services.Weather.WeatherSearchQuery Query { [Register("getQuery", "()Lcom/amap/api/services/weather/WeatherSearchQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, Com.Amap.Api.Services")] get; [Register("setQuery", "(Lcom/amap/api/services/weather/WeatherSearchQuery;)V", "GetSetQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_Handler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, Com.Amap.Api.Services")] set; }

        /// <summary>
        /// JNI ()V: no synchronous weather search is declared, so no weather result is ever
        /// returned through this interface.
        /// </summary>
        [Register("searchWeatherAsyn", "()V", "GetSearchWeatherAsynHandler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, Com.Amap.Api.Services")]
        void SearchWeatherAsyn();

        /// <summary>
        /// Takes the nested WeatherSearch$OnWeatherSearchListener type.
        /// </summary>
        [Register("setOnWeatherSearchListener", "(Lcom/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener;)V", "GetSetOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, Com.Amap.Api.Services")]
        void SetOnWeatherSearchListener(WeatherSearch.IOnWeatherSearchListener p0);
    }
}
