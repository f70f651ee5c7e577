using System;

namespace TORNERIA.DataUtils.Utils
{
    /// <summary> 时间扩展 (Unix 时间戳均为毫秒) </summary>
    public static class DateTimeExtends
    {
        /// <summary> 最小有效时间: Unix 纪元 </summary>
        public static DateTimeOffset MinValue { get; } = new DateTimeOffset(1970, 1, 1, 0, 0, 0, TimeSpan.Zero);

        /// <summary> 时间转 Unix 毫秒 (未指定时区按本地时间) </summary>
        public static long DateTimeToUtcMs(this DateTime time)
        {
            return new DateTimeOffset(time).ToUnixTimeMilliseconds();
        }

        /// <summary> 时间转 Unix 毫秒 </summary>
        public static long DateTimeToUnixTimestamp(this DateTimeOffset time)
        {
            return time.ToUnixTimeMilliseconds();
        }

        /// <summary> Unix 毫秒转本地时间 </summary>
        public static DateTimeOffset UnixTimestampToDateTime(this long timestampMS)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(timestampMS).ToLocalTime();
        }
    }
}
