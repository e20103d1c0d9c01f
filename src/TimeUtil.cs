/*
 * Time helpers on millisecond timestamps counted from the Unix epoch in UTC. They read the clock,
 * turn a timestamp into a UTC or local DateTime, and format seconds as hours, minutes and seconds.
 */
using System;

/// <summary>
/// 时间工具。时间戳均为1970年起的毫秒数。
/// </summary>
public class TimeUtil
{
    /// <summary>
    /// 服务器时间是否已设置
    /// </summary>
    public static bool isServerTimeValid;

    private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// 本地时间，毫秒
    /// </summary>
    public static long CurrentTimeMills()
    {
        return (long)(DateTime.UtcNow - Epoch).TotalMilliseconds;
    }

    /// <summary>
    /// 服务器时间，毫秒：按本地时钟
    /// </summary>
    public static long CurrentTimeMills_Server()
    {
        return CurrentTimeMills();
    }

    /// <summary>
    /// 秒数转为 hh:mm:ss，如 3725 为 "01:02:05"
    /// </summary>
    public static string GetTimeString_hms(long sec)
    {
        // Hours do not wrap at 24, so 90000 s gives "25:00:00".
        return string.Format("{0:D2}:{1:D2}:{2:D2}", sec / 3600, sec % 3600 / 60, sec % 60);
    }

    public static DateTime TimeStamp2UtcDateTime(long timeStampMills)
    {
        return Epoch.AddMilliseconds(timeStampMills);
    }

    public static DateTime Timestamp2LocalDateTime(long timeStampMills)
    {
        // Goes through UTC first, then shifts to the device's time zone.
        return TimeStamp2UtcDateTime(timeStampMills).ToLocalTime();
    }
}
