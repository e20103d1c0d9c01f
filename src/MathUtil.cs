using System;

/// <summary>
/// 数学工具
/// </summary>
public class MathUtil
{
    /// <summary>
    /// 弧度
    /// </summary>
    public static float Sin(float angle)
    {
        return (float)Math.Sin(angle);
    }

    /// <summary>
    /// 弧度
    /// </summary>
    public static float Cos(float angle)
    {
        return (float)Math.Cos(angle);
    }

    /// <summary>
    /// 大数带单位显示：1500 为 "1.5K"，2000000 为 "2M"，3100000000 为 "3.1B"；1000以下原样
    /// </summary>
    public static string GetNumByUnit_B(long num)
    {
        if (num >= 1000000000L)
        {
            return Math.Round(num / 1000000000.0, 1, MidpointRounding.AwayFromZero) + "B";
        }
        if (num >= 1000000L)
        {
            return Math.Round(num / 1000000.0, 1, MidpointRounding.AwayFromZero) + "M";
        }
        if (num >= 1000L)
        {
            return Math.Round(num / 1000.0, 1, MidpointRounding.AwayFromZero) + "K";
        }
        return num.ToString();
    }
}
