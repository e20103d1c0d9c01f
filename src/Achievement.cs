/*
 * Wraps one achievement table row together with the player's progress and reward state, and
 * derives from them the lock status and the progress shown in the UI.
 */
using UnityEngine;

/// <summary>
/// 一个成就：成就表的一行，加上进度（Num）和领奖状态（State，0 未领）。
/// 进度未到目标为 Locked，到了未领为 UnLocked（可领奖），领过为 Completed。
/// </summary>
public class Achievement
{
    public const int STATE_REWARDED = 1;

    AchievementData data;

    public int Num;
    public int State;

    public Achievement(AchievementData data, int num, int state)
    {
        this.data = data;
        Num = num;
        State = state;
    }

    public int Id { get { return data.m_Id; } }
    public string Name { get { return data.m_Name; } }
    public string Des { get { return data.m_Des; } }
    public int Lv { get { return data.m_Lv; } }
    public int TargetNum { get { return data.m_TargetNum; } }
    public int RewardType { get { return data.m_RewardType; } }
    public int RewardNum { get { return data.m_RewardNum; } }

    /// <summary>
    /// Any positive State counts as rewarded, not only STATE_REWARDED.
    /// </summary>
    public bool IsCompleted { get { return State > 0; } }
    public bool IsUnLocked { get { return !IsCompleted && Num >= TargetNum; } }
    public bool IsLocked { get { return !IsCompleted && Num < TargetNum; } }

    public float GetPercent()
    {
        // The progress fraction is capped to 0..1; for example Num 3 of TargetNum 4 gives 0.75,
        // and Num 9 of 4 gives 1.
        return Mathf.Clamp01((float)Num / TargetNum);
    }

    public string GetPercentStr()
    {
        // Num is capped at the target, so Num 7 of 5 reads "5/5".
        return Mathf.Min(Num, TargetNum) + "/" + TargetNum;
    }

    /// <summary>
    /// 领奖后的状态：已领
    /// </summary>
    public int GetRewardNextState()
    {
        return STATE_REWARDED;
    }
}
