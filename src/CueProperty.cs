/*
 * Parses cue property records from a string. Records are separated by "%%", and each holds four
 * '%'-separated integers for force, spin, time and aim. A record that fails to parse is logged and
 * left as null in the result array.
 */
using System;
using SGF;

/// <summary>
/// 额外的球杆信息
/// </summary>
public class CueProperty
{
    private const string LOG_TAG = "CostItem";

    public CueProperty()
    { }

    /// <summary>
    /// 力量加成
    /// </summary>
    /// <value>The force.</value>
    public int Force { get; set; }

    /// <summary>
    /// 旋转加成
    /// </summary>
    /// <value>The spin.</value>
    public int Spin { get; set; }

    /// <summary>
    /// 延长瞄准
    /// </summary>
    /// <value>The time.</value>
    public int Time { get; set; }

    /// <summary>
    /// 自由瞄准
    /// </summary>
    /// <value>The aim.</value>
    public int Aim { get; set; }

    public static CueProperty[] ConvertItems(string itemsStr)
    {
        // RemoveEmptyEntries drops empty records, so an empty input gives an empty array and
        // "10%5%0%1%%20%0%3%0" gives two properties.
        string[] itemStrs = itemsStr.Split(new string[] { "%%" }, StringSplitOptions.RemoveEmptyEntries);
        CueProperty[] items = new CueProperty[itemStrs.Length];
        if (itemStrs.Length > 0)
        {
            for (int i = 0; i < itemStrs.Length; i++)
            {
                items[i] = ConvertItem(itemStrs[i]);
            }
        }
        return items;
    }

    private static CueProperty ConvertItem(string itemStr)
    {
        try
        {
            // Elements beyond the fourth are ignored; fewer than four, or a non-numeric element,
            // throws and ends in the catch.
            string[] elements = itemStr.Split(new char[] { '%' });

            if (elements.Length < 4)
                throw new Exception("CostItem ConvertItem(): itemStr's format is not correct!");

            CueProperty item = new CueProperty()
            {
                Force = System.Convert.ToInt32(elements[0]),
                Spin = System.Convert.ToInt32(elements[1]),
                Time = System.Convert.ToInt32(elements[2]),
                Aim = System.Convert.ToInt32(elements[3]),
            };

            return item;
        }
        catch (Exception ex)
        {
            Debuger.LogError(ex);
        }

        return null;
    }
}
