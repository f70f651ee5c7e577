/*
 * GPS is 1, GPS_OneTime is 2 (1 << 1), and NearBy_Info is 3.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum OAAMapGetEnum
    {
        GPS = 1,
        GPS_OneTime = GPS << 1,
        NearBy_Info = 3
    }
}
