using System.Collections.Generic;

/// <summary>
/// 成就数据，保存在prefsKey下
/// </summary>
public class AchData : RWData
{
    public static readonly string prefsKey = "AchData";

    /// <summary>
    /// 成就id -> 进度
    /// </summary>
    public Dictionary<int, int> nums;
    /// <summary>
    /// 成就id -> 已领奖的状态（0 未领）
    /// </summary>
    public Dictionary<int, int> states;

    public AchData()
    {
        nums = new Dictionary<int, int>();
        states = new Dictionary<int, int>();
    }
}
