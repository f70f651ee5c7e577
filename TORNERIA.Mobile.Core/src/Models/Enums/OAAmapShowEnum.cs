/*
 * Three map display modes, valued 0 to 2 in order.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAAMapShowEnum
    {
        Fix_Address,//显示固定经纬度下的位置
        Location,//一直根据GPS位置显示
        Location_And_ShowMarker//一直GPS定位，而且显示里面附近的位置

    }
}
