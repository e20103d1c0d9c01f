/*
 * Turns one EventRewardsData row into a redeemable entry. It wraps each of the row's reward items
 * in a RewardItemModel and derives CollectStatus from progress against the target. Update then
 * clamps the new progress and recomputes the status.
 */
using System;
using System.Collections.Generic;


/// <summary>
/// 兑换Item
/// </summary>
public class EventRedeemItemModel
{
    public int Id {get; private set;}

    public string Info {get; private set;}

    public int MaxProgress {get; private set;}

    public int Divisor { get; private set; }

    public int Progress {get; private set;}

    public List<RewardItemModel> RewardItemModels { get; set; }

    public Status CollectStatus { get; set; }
    
    private bool _collected;

    public EventRedeemItemModel(EventRewardsData reward) {
        // A null row leaves every property at its default, so RewardItemModels stays null.
        if (reward == null) {
            return;
        }
        this.Id = reward.m_Id;
        this.Info = reward.m_Des;
        this.MaxProgress = reward.m_TargetNum;
        this.Divisor = reward.m_divisor;
        // Progress is still 0 here, so the status comes out Unavailable unless MaxProgress is 0,
        // which gives CanCollect.
        this.UpdateStatus();
        this.RewardItemModels = new List<RewardItemModel>(reward.RewardItems.Length);
        for (int i = 0; i < reward.RewardItems.Length; i++) {
            this.RewardItemModels.Add(new RewardItemModel(reward.RewardItems[i]));
        }
    }

    public void Update(int progress, bool collected)
    {
        this.Progress = progress;
        // Clamping lets the equality test in UpdateStatus catch overshoot: progress 12 against a
        // target of 10 is stored as 10 and becomes CanCollect.
        if (this.Progress > MaxProgress)
        {
            this.Progress = MaxProgress;
        }
        this._collected = collected;
        this.UpdateStatus();
    }

    private void UpdateStatus() {
        // Collected wins over progress, so a redeemed entry stays Collected whatever the count.
        if (this._collected) {
            CollectStatus = Status.Collected;
        } else if (this.Progress < this.MaxProgress) {
            CollectStatus = Status.Unavailable;
        } else if (this.Progress == this.MaxProgress) {
            CollectStatus = Status.CanCollect;
        }
    }

    public enum Status {
        Unavailable, //未达到
        CanCollect,  //可兑换
        Collected,   //已兑换
    }
}
