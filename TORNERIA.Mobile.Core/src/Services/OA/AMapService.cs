using System;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Enums;
namespace TORNERIA.Mobile.Core.Services.OA
{
    /// <summary>
    /// All results arrive through Action&lt;object&gt; callbacks rather than return values, so
    /// callers must cast what they receive.
    /// </summary>
    public interface AMapService
    {
        /// <summary>
        /// 查询兴趣点
        /// </summary>
        /// <param name="callBack"></param>
        /// <param name="blurKeyStr">模糊搜索参数</param>
        /// <param name="transMapModel"></param>
        void SearchLocationInfo(Action<object> callBack, string blurKeyStr = null, OAAmapModel transMapModel = null);

        /// <summary>
        /// 持续定位
        /// </summary>
        /// <param name="callBack"></param>
        void StartContinueLocation(Action<object> callBack);

        /// <summary>
        /// 获取精确地址
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lng"></param>
        /// <param name="callBack"></param>
        void RegeocodeQuery(double lat, double lng, Action<object> callBack);
        /// <summary>
        /// 停止定位
        /// </summary>
        void StopLocation();
    }
}
