/*
 * Holds one daily task's display data and state: the constructor copies fixed fields from an
 * EventDailyTaskData row, and Update later sets the current progress and whether the reward was
 * taken.
 */
using System;


using PeldeRia.GameItem;

/// <summary>
/// 任务item模型
/// </summary>
public class DailyTaskItemModel
{
    public int Id { get; private set; }

    public string Name { get; private set; }

    public string Dsp { get; private set; }

    public RewardItem RewardItem { get; private set; }

    public int Progress { get; private set; }

    public int MaxProgress { get; private set; }

    public int RefreshTimes { get; private set; }

    public bool Rewarded { get; private set; }

    public DailyTaskItemModel(EventDailyTaskData data, int refreshTimes) {
        this.Id = data.m_Id;
        this.RefreshTimes = refreshTimes;
        this.Name = data.m_Name;
        this.Dsp = data.m_Des;
        this.MaxProgress = data.m_TargetNum;
        this.RewardItem = data.RewardItem;
    }

    /// <summary>
    /// Stores both values exactly as given, with no clamping against MaxProgress; until the first
    /// call Progress is 0 and Rewarded is false.
    /// </summary>
    public void Update(int progress, bool rewarded)
    {
        this.Rewarded = rewarded;
        this.Progress = progress;
    }
}
